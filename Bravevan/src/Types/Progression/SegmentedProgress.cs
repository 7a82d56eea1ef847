/*
 * Combines several progress sources into one overall percentage, weighting each source by the size
 * given for it. A source's 0 to 100 report is turned into completed size; the completed sizes are
 * summed and rescaled to a percentage of the total.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bravevan.Types.Progression
{
    public class SegmentedProgress : IProgress
    {
        public event Action<double> OnProgress;
        public double TotalSize { get; }

        private Dictionary<IProgress, double> Segments { get; }
        private Dictionary<IProgress, double> SegmentsProgress { get; }

        public SegmentedProgress(Dictionary<IProgress, double> segments)
        {
            // The caller's dictionary object is kept, not copied, and its keys are the sources
            // subscribed to below.
            Segments = segments;
            TotalSize = Segments.Values.Sum();
            SegmentsProgress = new Dictionary<IProgress, double>();

            // Reset runs before any outside subscriber can attach, so its initial zero event
            // reaches nobody.
            Reset();
            BindToSegmentsProgressEvent();
        }

        public void Reset()
        {
            foreach(var iProgress in Segments.Keys)
                SegmentsProgress[iProgress] = 0;

            RaiseProgressEvent();
        }

        private void BindToSegmentsProgressEvent()
        {
            foreach(var iProgress in Segments.Keys)
                iProgress.OnProgress += segmentProgressPercentage => OnSegmentProgress(iProgress, segmentProgressPercentage);
        }

        private void OnSegmentProgress(IProgress progressor, double segmentProgressPercentage)
        {
            var segmentProgressSize = Segments[progressor];
            // Example: with segments of size 30 and 70, the first reporting 50 gives 50 / 100 * 30
            // = 15, and RaiseProgressEvent then reports 15 / 100 * 100 = 15.
            var segmentCompletedSize = segmentProgressPercentage / 100.0 * segmentProgressSize;

            SegmentsProgress[progressor] = segmentCompletedSize;

            RaiseProgressEvent();
        }

        private void RaiseProgressEvent()
        {
            // This is floating-point division, so a TotalSize of zero produces NaN rather than an
            // exception.
            var overallProgress = SegmentsProgress.Values.Sum() / TotalSize * 100;
            OnProgress?.Invoke(overallProgress);
        }
    }
}
