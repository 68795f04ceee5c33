using System;
using System.Windows.Forms;
using symeTra;

namespace DashboardTiles
{
    /// <summary>
    /// A small calculator: the sum typed in the box (+ - * /, brackets) is worked out as it is typed.
    /// </summary>
    public partial class WidgetCalculator : UserControl
    {
        public WidgetCalculator()
        {
            InitializeComponent();
        }

        private void txtExpression_TextChanged(object sender, EventArgs e)
        {
            decimal value;
            if (string.IsNullOrWhiteSpace(txtExpression.Text))
                lblResult.Text = "0";
            else if (MathsEvaluator.TryParse(txtExpression.Text, out value))
                lblResult.Text = value.ToString("#,0.##########");
            else
                lblResult.Text = "?";
        }
    }
}
