/*
 * Keeps the chart's X-axis zoom and a zoom track bar in step, with the track bar value being the
 * visible share of the axis in percent. SetGraphZoom turns the track bar value into a view window.
 * The chart events go through SetChartZoom, which turns the current view back into a track bar
 * value. The shared TrackBarUpdate flag is set by SetChartZoom before it writes Track_Zoom.Value,
 * and the next SetGraphZoom call clears it and returns without zooming.
 */
using System;
using System.Windows.Forms;

namespace Rallato
{
    public partial class Report_Trend: UserControl
    {
        public void SetGraphZoom(System.Windows.Forms.DataVisualization.Charting.Chart MsChart, System.Windows.Forms.TrackBar ZoomTrackBar)
        {
            // A pending flag means the chart's own view just set the value, so the view is left
            // unchanged.
            if (TrackBarUpdate)
            {
                TrackBarUpdate = false;
                return;
            }

            double dblViewMinimum = MsChart.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
            double dblViewMaximum = MsChart.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
            double dblMinimum = MsChart.ChartAreas[0].AxisX.Minimum;
            double dblMaximum = MsChart.ChartAreas[0].AxisX.Maximum;

            // The new window is centred on the middle of the current view. Example: axis 0..200,
            // view 50..150, value 25 gives centre 100, range 50, window 75..125.
            double dblCenter = dblViewMinimum + (dblViewMaximum - dblViewMinimum) / 2;
            double dblZoomFactor = ZoomTrackBar.Value / 100.0;
            double dblRange = (dblMaximum - dblMinimum) * dblZoomFactor;

            if (dblZoomFactor == 1)
            {
                dblViewMinimum = dblMinimum;
                dblViewMaximum = dblMaximum;
            }
            else
            {
                dblViewMinimum = dblCenter - (dblRange / 2);
                dblViewMaximum = dblCenter + (dblRange / 2);

                // Each side is clamped on its own, so near an edge the window shrinks rather than
                // shifts. Example: centre 190, range 50 gives 165..215, which becomes 165..200.
                if ((dblViewMinimum < dblMinimum))
                {
                    dblViewMinimum = dblMinimum;
                }
                if ((dblViewMaximum > dblMaximum))
                {
                    dblViewMaximum = dblMaximum;
                }
            }

            MsChart.ChartAreas[0].AxisX.ScaleView.Zoom(dblViewMinimum, dblViewMaximum);

            // After zooming, the view is scrolled to start at the computed window minimum. Its width stays
            // the same.
            MsChart.ChartAreas[0].AxisX.ScaleView.Scroll(dblViewMinimum);
            MsChart.Capture = false;
            MsChart.Refresh();
        }

        public void SetChartZoom(System.Windows.Forms.DataVisualization.Charting.ChartArea ChartArea)
        {
            TrackBarUpdate = true;

            double dblViewMinimum = ChartArea.AxisX.ScaleView.ViewMinimum;
            double dblViewMaximum = ChartArea.AxisX.ScaleView.ViewMaximum;
            double dblMinimum = ChartArea.AxisX.Minimum;
            double dblMaximum = ChartArea.AxisX.Maximum;

            // The reverse of SetGraphZoom: a 75..125 view on a 0..200 axis gives 25.
            int intZoomValue = (int)((dblViewMaximum - dblViewMinimum) / (dblMaximum - dblMinimum) * 100);

            // The result is clamped to 1..100 before it is written to Track_Zoom.Value.
            if (intZoomValue > 100)
            {
                intZoomValue = 100;
            }
            else if (intZoomValue < 1)
            {
                intZoomValue = 1;
            }

            Track_Zoom.Value = intZoomValue;
        }

        public void ChartRangeChanged_Event(object sender, System.Windows.Forms.DataVisualization.Charting.CursorEventArgs e)
        {
            SetChartZoom(e.ChartArea);

            double canpoint = e.ChartArea.CursorX.Position;
            // The selection is collapsed to the cursor point, which clears the dragged range.
            e.ChartArea.CursorX.SetSelectionPosition(canpoint, canpoint);
        }

        private void ChartRangeChanged_Event(object sender, System.Windows.Forms.DataVisualization.Charting.ViewEventArgs e)
        {
            SetChartZoom(e.ChartArea);

            double dcanpoint = e.ChartArea.CursorX.Position;
            e.ChartArea.CursorX.SetSelectionPosition(dcanpoint, dcanpoint);
        }

        private void Chart_Min_Max_Avg_Click(object sender, EventArgs e)
        {

        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
