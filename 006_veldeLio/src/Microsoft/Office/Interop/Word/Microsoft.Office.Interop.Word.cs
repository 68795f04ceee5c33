/*
 * Describes, as COM interfaces, the part of Word's automation model this program reaches: the
 * application with its documents, window and options; a document with its bookmarks, tables and
 * its close, print and save calls; and the range text behind bookmarks and table cells. Navigation
 * runs from Application through Documents.Add to a Document, then through Bookmarks or
 * Tables[i].Rows[j].Cells[k] to a Range whose Text is read or written. TypeIdentifier lets the
 * runtime treat each type as equivalent to Word's declaration with the same Guid, or the same
 * scope and name, so those values and the member attributes must match Word's type library.
 * Optional arguments are ref objects marshaled as VARIANTs.
 */
namespace Microsoft.Office.Interop.Word
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Name is the default member, as its DispId 0 and DefaultMember agree; Range leads to the
    /// bookmarked span whose Text can be read or replaced.
    /// </summary>
    [ComImport, DefaultMember("Name"), Guid("00020968-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Bookmark
    {
        string Name { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        Microsoft.Office.Interop.Word.Range Range { [DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Only enumeration is exposed, so a bookmark is found by walking the collection and comparing
    /// Name; the custom marshaler turns Word's COM enumerator into an IEnumerator so foreach works.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("00020967-0000-0000-C000-000000000046"), DefaultMember("Item")]
    public interface Bookmarks : IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [Guid("0002094E-0000-0000-C000-000000000046"), DefaultMember("Range"), ComImport, TypeIdentifier]
    public interface Cell
    {
        /// <summary>
        /// A cell's text is reached only through this Range, which is also the interface's default
        /// member.
        /// </summary>
        Microsoft.Office.Interop.Word.Range Range { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [Guid("0002094A-0000-0000-C000-000000000046"), ComImport, TypeIdentifier]
    public interface Cells : IEnumerable
    {
        /// <summary>
        /// Word's collections count from 1, so Cells[1] is the row's first cell; an index past the
        /// end fails with a COM error rather than returning null.
        /// </summary>
        Microsoft.Office.Interop.Word.Cell this[[In] int Index] { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [Guid("0002096C-0000-0000-C000-000000000046"), ComImport, TypeIdentifier, DefaultMember("Item")]
    public interface Documents : IEnumerable
    {
        /// <summary>
        /// Closes all open documents at once; every argument is Optional, so C# callers may leave
        /// any of them out and Word applies its defaults.
        /// </summary>
        [DispId(1105)]
        void Close([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object OriginalFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object RouteDocument);
        /// <summary>
        /// Creates a document and returns it; DocumentType takes a WdDocumentType value such as
        /// wdTypeDocument, and Visible decides whether its window is shown.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(14)]
        Microsoft.Office.Interop.Word.Document Add([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Template, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object NewTemplate, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object DocumentType, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Visible);
    }

    [ComImport, Guid("000209B7-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Options
    {
        /// <summary>
        /// An application-wide setting: when true, PrintOut can return before Word has finished
        /// printing.
        /// </summary>
        bool PrintBackground { [DispId(37)] get; [DispId(37)] [param: In] set; }
    }

    [DefaultMember("Text"), TypeIdentifier, Guid("0002095E-0000-0000-C000-000000000046"), ComImport]
    public interface Range
    {
        /// <summary>
        /// Read and write go through the same DispId 0 property, passed as a BSTR; assigning Text
        /// replaces the range's whole content.
        /// </summary>
        string Text { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [DispId(0)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
    }

    [Guid("00020950-0000-0000-C000-000000000046"), ComImport, TypeIdentifier, DefaultMember("Range")]
    public interface Row
    {
        /// <summary>
        /// Gives the cells of this one row, indexed from 1 like the other collections here.
        /// </summary>
        Microsoft.Office.Interop.Word.Cells Cells { [DispId(100)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [Guid("0002094C-0000-0000-C000-000000000046"), ComImport, TypeIdentifier]
    public interface Rows : IEnumerable
    {
        /// <summary>
        /// With BeforeRow left out, the new row is added after the last one, so Count grows by one
        /// and Rows[Count] is the new row.
        /// </summary>
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Microsoft.Office.Interop.Word.Row Add([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object BeforeRow);
        Microsoft.Office.Interop.Word.Row this[[In] int Index] { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        int Count { [DispId(2)] get; }
    }

    [Guid("00020951-0000-0000-C000-000000000046"), DefaultMember("Range"), TypeIdentifier, ComImport]
    public interface Table
    {
        /// <summary>
        /// Rows is the only way into a table's content here; cells are then reached as
        /// Rows[i].Cells[j].
        /// </summary>
        Microsoft.Office.Interop.Word.Rows Rows { [DispId(101)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("0002094D-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Tables : IEnumerable
    {
        /// <summary>
        /// Tables[1] is the document's first table in Word's order; as with Cells, an index past
        /// the end fails with a COM error.
        /// </summary>
        Microsoft.Office.Interop.Word.Table this[[In] int Index] { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// The numbers are passed to Word as they are, so they must not change; the scope and name in
    /// TypeIdentifier make this enum equivalent to Word's own.
    /// </summary>
    [TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdDocumentType")]
    public enum WdDocumentType
    {
        wdTypeDocument = 0,
        wdTypeTemplate = 1,
        wdTypeFrameset = 2
    }

    [TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdWindowState")]
    public enum WdWindowState
    {
        wdWindowStateNormal = 0,
        wdWindowStateMaximize = 1,
        wdWindowStateMinimize = 2
    }

    [Guid("00020970-0000-0000-C000-000000000046"), TypeIdentifier, DefaultMember("Name"), ComImport]
    public interface _Application
    {
        string Name { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        Documents Documents { [DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Visible and WindowState change only how Word's main window appears; the automation calls
        /// here do not depend on them.
        /// </summary>
        bool Visible { [DispId(23)] get; [DispId(23)] [param: In] set; }
        WdWindowState WindowState { [DispId(0x5b)] get; [DispId(0x5b)] [param: In] set; }
        Options Options { [DispId(0x5d)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Ends the Word process; its arguments mirror Documents.Close, with SaveChanges deciding
        /// what happens to documents still unsaved.
        /// </summary>
        [DispId(0x451)]
        void Quit([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object OriginalFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object RouteDocument);
        [DispId(0x181)]
        void Activate();
    }

    [ComImport, Guid("0002096B-0000-0000-C000-000000000046"), TypeIdentifier, DefaultMember("Name")]
    public interface _Document
    {
        Bookmarks Bookmarks { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        Tables Tables { [DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Closes only this document, with the same optional arguments as Documents.Close.
        /// </summary>
        [DispId(0x451)]
        void Close([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object OriginalFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object RouteDocument);
        [DispId(0x72)]
        void PrintPreview();
        /// <summary>
        /// All eighteen parameters are Optional, so a caller names just the ones it needs, such as
        /// Copies or OutputFileName, and Word fills in the rest.
        /// </summary>
        [DispId(0x1be)]
        void PrintOut([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Background, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Append, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Range, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object OutputFileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object From, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object To, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Copies, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Pages, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PageType, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PrintToFile, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Collate, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ActivePrinterMacGX, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ManualDuplexPrint, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PrintZoomColumn, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PrintZoomRow, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PrintZoomPaperWidth, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PrintZoomPaperHeight);
        /// <summary>
        /// Writes the document to FileName; passing WdSaveFormat.wdFormatPDF as FileFormat produces
        /// a PDF, and the other fourteen arguments may be left out.
        /// </summary>
        [DispId(0x178)]
        void SaveAs([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object LockComments, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AddToRecentFiles, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object WritePassword, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ReadOnlyRecommended, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object EmbedTrueTypeFonts, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveNativePictureFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveFormsData, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object SaveAsAOCELetter, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Encoding, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object InsertLineBreaks, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AllowSubstitutions, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object LineEnding, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AddBiDiMarks);
    }

    [TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdSaveFormat")]
    public enum WdSaveFormat
    {
        /// <summary>
        /// Only the PDF format is declared; its number must stay equal to Word's own value for it.
        /// </summary>
        wdFormatPDF = 17
    }

    /// <summary>
    /// The coclass interfaces share the Guid of their default interface, as in Word's own type
    /// library; DocumentCreation works through these names.
    /// </summary>
    [ComImport, Guid("00020970-0000-0000-C000-000000000046"), CoClass(typeof(object)), TypeIdentifier]
    public interface Application : _Application
    {
    }

    /// <summary>
    /// Same pattern as Application: Document carries _Document's Guid, so the object returned by
    /// Documents.Add exposes Bookmarks, Tables and the save and print calls.
    /// </summary>
    [ComImport, Guid("0002096B-0000-0000-C000-000000000046"), CoClass(typeof(object)), TypeIdentifier]
    public interface Document : _Document
    {
    }
}
