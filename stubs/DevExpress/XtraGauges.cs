// Stand-in for the DevExpress WinForms suite: DevExpress.XtraGauges (a state lamp drawn in its state's colour).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.State;

namespace DevExpress.XtraGauges.Core.Base { public struct PointF2D { public PointF2D(float x, float y) { X = x; Y = y; } public float X, Y; } }

namespace DevExpress.XtraGauges.Core.Model
{
    public enum StateIndicatorShapeType { Default, ElectricLight1, ElectricLight2, ElectricLight3, ElectricLight4 }
    public interface IIndicatorState { string Name { get; set; } StateIndicatorShapeType ShapeType { get; set; } }
    public class IndicatorState : IIndicatorState { public string Name { get; set; } public StateIndicatorShapeType ShapeType { get; set; } }
}

namespace DevExpress.XtraGauges.Base { public interface IGauge { string Name { get; set; } Rectangle Bounds { get; set; } } }

namespace DevExpress.XtraGauges.Win.Gauges.State
{
    public class StateIndicatorComponent : ISupportInitialize
    {
        int idx; internal Control owner;
        public string Name { get; set; }
        public Core.Base.PointF2D Center { get; set; }
        public SizeF Size { get; set; }
        public List<IIndicatorState> States { get; } = new List<IIndicatorState>();
        public int StateIndex { get => idx; set { idx = value; owner?.Invalidate(); } }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class StateIndicatorGauge : IGauge, ISupportInitialize
    {
        public string Name { get; set; }
        public Rectangle Bounds { get; set; }
        public List<StateIndicatorComponent> Indicators { get; } = new List<StateIndicatorComponent>();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGauges.Win
{
    /// <summary>Draws each state indicator as a round lamp: off, red, amber, green for ElectricLight1..4.</summary>
    public class GaugeControl : Control
    {
        static readonly Color[] lamp = { Color.Gray, Color.Gray, Color.Red, Color.Orange, Color.LimeGreen };
        public List<IGauge> Gauges { get; } = new List<IGauge>();
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public GaugeControl() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var g in Gauges)
                if (g is StateIndicatorGauge s)
                    foreach (var ind in s.Indicators)
                    {
                        ind.owner = this;
                        var st = ind.StateIndex >= 0 && ind.StateIndex < ind.States.Count ? ind.States[ind.StateIndex] : null;
                        // Each indicator is drawn as one ellipse filling the whole gauge's Bounds,
                        // coloured by its state's ShapeType, and Center and Size are ignored.
                        // DevExpress instead places and sizes each indicator by those values. A
                        // StateIndex outside States draws gray.
                        using (var b = new SolidBrush(lamp[(int)(st?.ShapeType ?? 0)])) e.Graphics.FillEllipse(b, s.Bounds);
                    }
        }
    }
}
