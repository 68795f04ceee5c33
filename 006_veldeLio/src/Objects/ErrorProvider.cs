using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace veldeLio.Objects
{
    /// <summary>
    /// Holds a row error and per-column errors for grid-bound items, reported through
    /// IDataErrorInfo. It does not derive from IO, so list items get no data context of their own.
    /// </summary>
    public class ErrorProvider : IDataErrorInfo
    {
        private readonly Dictionary<string, string> columnErrors = new Dictionary<string, string>();
        private string error = string.Empty;

        /// <summary>
        /// The same sequence of temporary ids as IO.UniqueID.
        /// </summary>
        protected static long UniqueID
        {
            get { return IO.UniqueID; }
        }

        public string Error
        {
            get { return error; }
            set { error = value ?? string.Empty; }
        }

        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                string columnError;
                return columnErrors.TryGetValue(columnName, out columnError) ? columnError : string.Empty;
            }
        }

        public void ClearErrors()
        {
            error = string.Empty;
            columnErrors.Clear();
        }

        public void SetColumnError(string column, string error)
        {
            columnErrors[column] = error;
        }

        public bool HasErrors()
        {
            return error.Length > 0 || columnErrors.Count > 0;
        }
    }
}
