namespace symeTra.Controls
{
    partial class WidgetClock
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.UltraGauge.Resources.RadialGauge radialGauge1 = new Infragistics.UltraGauge.Resources.RadialGauge();
            Infragistics.UltraGauge.Resources.BrushElementGroup brushElementGroup1 = new Infragistics.UltraGauge.Resources.BrushElementGroup();
            Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement multiStopRadialGradientBrushElement1 = new Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WidgetClock));
            Infragistics.UltraGauge.Resources.ColorStop colorStop1 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop2 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop3 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement multiStopRadialGradientBrushElement2 = new Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement();
            Infragistics.UltraGauge.Resources.ColorStop colorStop4 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop5 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop6 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop7 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop8 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement1 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.BrushElementGroup brushElementGroup2 = new Infragistics.UltraGauge.Resources.BrushElementGroup();
            Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement multiStopRadialGradientBrushElement3 = new Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement();
            Infragistics.UltraGauge.Resources.ColorStop colorStop9 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop10 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop11 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop12 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.RadialGaugeScale radialGaugeScale1 = new Infragistics.UltraGauge.Resources.RadialGaugeScale();
            Infragistics.UltraGauge.Resources.NumericAxis numericAxis1 = new Infragistics.UltraGauge.Resources.NumericAxis();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement2 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement2 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.RadialGaugeNeedle radialGaugeNeedle1 = new Infragistics.UltraGauge.Resources.RadialGaugeNeedle();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement3 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement3 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement4 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement5 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGaugeScale radialGaugeScale2 = new Infragistics.UltraGauge.Resources.RadialGaugeScale();
            Infragistics.UltraGauge.Resources.NumericAxis numericAxis2 = new Infragistics.UltraGauge.Resources.NumericAxis();
            Infragistics.UltraGauge.Resources.RadialGaugeNeedle radialGaugeNeedle2 = new Infragistics.UltraGauge.Resources.RadialGaugeNeedle();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement4 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement6 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGaugeScale radialGaugeScale3 = new Infragistics.UltraGauge.Resources.RadialGaugeScale();
            Infragistics.UltraGauge.Resources.NumericAxis numericAxis3 = new Infragistics.UltraGauge.Resources.NumericAxis();
            Infragistics.UltraGauge.Resources.RadialGaugeNeedle radialGaugeNeedle3 = new Infragistics.UltraGauge.Resources.RadialGaugeNeedle();
            Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement multiStopRadialGradientBrushElement4 = new Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement();
            Infragistics.UltraGauge.Resources.ColorStop colorStop13 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop14 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop15 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop16 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement7 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement8 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement9 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            this.ultraGauge1 = new Infragistics.Win.UltraWinGauge.UltraGauge();
            this.SuspendLayout();
            // 
            // ultraGauge1
            // 
            this.ultraGauge1.BackColor = System.Drawing.Color.White;
            this.ultraGauge1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGauge1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            multiStopRadialGradientBrushElement1.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement1.CenterPoint")));
            colorStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            colorStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            colorStop2.Stop = 0.3413793F;
            colorStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            colorStop3.Stop = 1F;
            multiStopRadialGradientBrushElement1.ColorStops.Add(colorStop1);
            multiStopRadialGradientBrushElement1.ColorStops.Add(colorStop2);
            multiStopRadialGradientBrushElement1.ColorStops.Add(colorStop3);
            multiStopRadialGradientBrushElement1.FocusScales = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement1.FocusScales")));
            multiStopRadialGradientBrushElement2.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement2.CenterPoint")));
            colorStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            colorStop5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            colorStop5.Stop = 0.03989592F;
            colorStop6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            colorStop6.Stop = 0.05030356F;
            colorStop7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            colorStop7.Stop = 0.1006071F;
            colorStop8.Color = System.Drawing.Color.White;
            colorStop8.Stop = 1F;
            multiStopRadialGradientBrushElement2.ColorStops.Add(colorStop4);
            multiStopRadialGradientBrushElement2.ColorStops.Add(colorStop5);
            multiStopRadialGradientBrushElement2.ColorStops.Add(colorStop6);
            multiStopRadialGradientBrushElement2.ColorStops.Add(colorStop7);
            multiStopRadialGradientBrushElement2.ColorStops.Add(colorStop8);
            multiStopRadialGradientBrushElement2.FocusScales = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement2.FocusScales")));
            multiStopRadialGradientBrushElement2.RelativeBounds = new System.Drawing.Rectangle(4, 4, 93, 93);
            multiStopRadialGradientBrushElement2.RelativeBoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            brushElementGroup1.BrushElements.Add(multiStopRadialGradientBrushElement1);
            brushElementGroup1.BrushElements.Add(multiStopRadialGradientBrushElement2);
            radialGauge1.Dial.BrushElements.Add(brushElementGroup1);
            solidFillBrushElement1.Color = System.Drawing.Color.Silver;
            radialGauge1.Dial.StrokeElement.BrushElements.Add(solidFillBrushElement1);
            multiStopRadialGradientBrushElement3.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement3.CenterPoint")));
            colorStop9.Color = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            colorStop10.Color = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            colorStop10.Stop = 0.3310345F;
            colorStop11.Color = System.Drawing.Color.Transparent;
            colorStop11.Stop = 0.3359606F;
            colorStop12.Color = System.Drawing.Color.Transparent;
            colorStop12.Stop = 1F;
            multiStopRadialGradientBrushElement3.ColorStops.Add(colorStop9);
            multiStopRadialGradientBrushElement3.ColorStops.Add(colorStop10);
            multiStopRadialGradientBrushElement3.ColorStops.Add(colorStop11);
            multiStopRadialGradientBrushElement3.ColorStops.Add(colorStop12);
            multiStopRadialGradientBrushElement3.FocusScales = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement3.FocusScales")));
            brushElementGroup2.BrushElements.Add(multiStopRadialGradientBrushElement3);
            radialGauge1.OverDial.BrushElements.Add(brushElementGroup2);
            numericAxis1.EndValue = 12D;
            radialGaugeScale1.Axes.Add(numericAxis1);
            radialGaugeScale1.EndAngle = 630D;
            radialGaugeScale1.Key = "hour";
            solidFillBrushElement2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            radialGaugeScale1.Labels.BrushElements.Add(solidFillBrushElement2);
            radialGaugeScale1.Labels.Extent = 65D;
            radialGaugeScale1.Labels.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            radialGaugeScale1.Labels.Orientation = Infragistics.UltraGauge.Resources.RadialLabelOrientation.Horizontal;
            radialGaugeScale1.Labels.PostInitial = 1D;
            radialGaugeScale1.Labels.SpanMaximum = 16D;
            simpleGradientBrushElement2.EndColor = System.Drawing.Color.DimGray;
            simpleGradientBrushElement2.GradientStyle = Infragistics.UltraGauge.Resources.Gradient.DiagonalCenter;
            simpleGradientBrushElement2.StartColor = System.Drawing.Color.DarkGray;
            radialGaugeScale1.MajorTickmarks.BrushElements.Add(simpleGradientBrushElement2);
            radialGaugeScale1.MajorTickmarks.EndExtent = 85D;
            radialGaugeScale1.MajorTickmarks.EndWidth = 5;
            radialGaugeScale1.MajorTickmarks.StartExtent = 78D;
            radialGaugeNeedle1.AllowDrag = true;
            radialGaugeNeedle1.Anchor.Radius = 5D;
            radialGaugeNeedle1.BackAnchor.Radius = 5D;
            simpleGradientBrushElement3.EndColor = System.Drawing.Color.Silver;
            simpleGradientBrushElement3.GradientStyle = Infragistics.UltraGauge.Resources.Gradient.DiagonalCenter;
            simpleGradientBrushElement3.StartColor = System.Drawing.Color.Black;
            radialGaugeNeedle1.BrushElements.Add(simpleGradientBrushElement3);
            radialGaugeNeedle1.EndExtent = 55D;
            radialGaugeNeedle1.EndWidth = 1D;
            radialGaugeNeedle1.Key = "hour";
            radialGaugeNeedle1.MidExtent = 0D;
            radialGaugeNeedle1.MidWidth = 4D;
            radialGaugeNeedle1.StartWidth = 4D;
            solidFillBrushElement3.Color = System.Drawing.Color.Silver;
            radialGaugeNeedle1.StrokeElement.BrushElements.Add(solidFillBrushElement3);
            radialGaugeNeedle1.Value = 7D;
            radialGaugeScale1.Markers.Add(radialGaugeNeedle1);
            solidFillBrushElement4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            radialGaugeScale1.MinorTickmarks.BrushElements.Add(solidFillBrushElement4);
            radialGaugeScale1.MinorTickmarks.EndExtent = 83D;
            radialGaugeScale1.MinorTickmarks.EndWidth = 1;
            radialGaugeScale1.MinorTickmarks.Frequency = 0.2D;
            radialGaugeScale1.MinorTickmarks.StartExtent = 81D;
            solidFillBrushElement5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(135)))), ((int)(((byte)(135)))));
            radialGaugeScale1.MinorTickmarks.StrokeElement.BrushElements.Add(solidFillBrushElement5);
            radialGaugeScale1.StartAngle = 270D;
            numericAxis2.EndValue = 60D;
            numericAxis2.TickmarkInterval = 0.5D;
            radialGaugeScale2.Axes.Add(numericAxis2);
            radialGaugeScale2.EndAngle = 630D;
            radialGaugeScale2.Key = "minute";
            radialGaugeNeedle2.AllowDrag = true;
            radialGaugeNeedle2.Anchor.Radius = 5D;
            radialGaugeNeedle2.BackAnchor.Radius = 5D;
            simpleGradientBrushElement4.EndColor = System.Drawing.Color.Silver;
            simpleGradientBrushElement4.GradientStyle = Infragistics.UltraGauge.Resources.Gradient.DiagonalCenter;
            simpleGradientBrushElement4.StartColor = System.Drawing.Color.Black;
            radialGaugeNeedle2.BrushElements.Add(simpleGradientBrushElement4);
            radialGaugeNeedle2.EndExtent = 76D;
            radialGaugeNeedle2.Key = "minute";
            radialGaugeNeedle2.MidExtent = 0D;
            radialGaugeNeedle2.MidWidth = 3D;
            radialGaugeNeedle2.Precision = 1D;
            radialGaugeNeedle2.StartWidth = 3D;
            solidFillBrushElement6.Color = System.Drawing.Color.Silver;
            radialGaugeNeedle2.StrokeElement.BrushElements.Add(solidFillBrushElement6);
            radialGaugeNeedle2.Value = 4D;
            radialGaugeNeedle2.WidthMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            radialGaugeScale2.Markers.Add(radialGaugeNeedle2);
            radialGaugeScale2.StartAngle = 270D;
            numericAxis3.EndValue = 60D;
            radialGaugeScale3.Axes.Add(numericAxis3);
            radialGaugeScale3.EndAngle = 630D;
            radialGaugeScale3.Key = "second";
            radialGaugeNeedle3.AllowDrag = true;
            multiStopRadialGradientBrushElement4.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement4.CenterPoint")));
            colorStop13.Color = System.Drawing.Color.White;
            colorStop14.Color = System.Drawing.Color.White;
            colorStop14.Stop = 0.7700534F;
            colorStop15.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(222)))), ((int)(((byte)(92)))));
            colorStop15.Stop = 0.7754011F;
            colorStop16.Color = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(168)))), ((int)(((byte)(34)))));
            colorStop16.Stop = 1F;
            multiStopRadialGradientBrushElement4.ColorStops.Add(colorStop13);
            multiStopRadialGradientBrushElement4.ColorStops.Add(colorStop14);
            multiStopRadialGradientBrushElement4.ColorStops.Add(colorStop15);
            multiStopRadialGradientBrushElement4.ColorStops.Add(colorStop16);
            multiStopRadialGradientBrushElement4.FocusScales = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement4.FocusScales")));
            radialGaugeNeedle3.Anchor.BrushElements.Add(multiStopRadialGradientBrushElement4);
            radialGaugeNeedle3.Anchor.Radius = 5D;
            radialGaugeNeedle3.Anchor.RadiusMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            solidFillBrushElement7.Color = System.Drawing.Color.DimGray;
            radialGaugeNeedle3.Anchor.StrokeElement.BrushElements.Add(solidFillBrushElement7);
            radialGaugeNeedle3.Anchor.StrokeElement.Thickness = 2D;
            radialGaugeNeedle3.BackAnchor.Radius = 5D;
            solidFillBrushElement8.Color = System.Drawing.Color.Black;
            radialGaugeNeedle3.BrushElements.Add(solidFillBrushElement8);
            radialGaugeNeedle3.EndExtent = 78D;
            radialGaugeNeedle3.EndWidth = 1D;
            radialGaugeNeedle3.Key = "second";
            radialGaugeNeedle3.MidExtent = 0D;
            radialGaugeNeedle3.MidWidth = 1D;
            radialGaugeNeedle3.Precision = 1D;
            radialGaugeNeedle3.StartExtent = -20D;
            radialGaugeNeedle3.StartWidth = 1D;
            solidFillBrushElement9.Color = System.Drawing.Color.Gray;
            radialGaugeNeedle3.StrokeElement.BrushElements.Add(solidFillBrushElement9);
            radialGaugeNeedle3.StrokeElement.Thickness = 2D;
            radialGaugeNeedle3.Value = 2D;
            radialGaugeScale3.Markers.Add(radialGaugeNeedle3);
            radialGaugeScale3.StartAngle = 270D;
            radialGauge1.Scales.Add(radialGaugeScale1);
            radialGauge1.Scales.Add(radialGaugeScale2);
            radialGauge1.Scales.Add(radialGaugeScale3);
            this.ultraGauge1.Gauges.Add(radialGauge1);
            this.ultraGauge1.Location = new System.Drawing.Point(0, 0);
            this.ultraGauge1.Name = "ultraGauge1";
            this.ultraGauge1.Size = new System.Drawing.Size(529, 392);
            this.ultraGauge1.TabIndex = 0;
            // 
            // WidgetClock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGauge1);
            this.Name = "WidgetClock";
            this.Size = new System.Drawing.Size(529, 392);
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.UltraWinGauge.UltraGauge ultraGauge1;
    }
}
