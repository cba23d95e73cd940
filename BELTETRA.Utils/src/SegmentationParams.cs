/*
 * Holds two sets of segmentation settings, each a target segment length plus a minimum and maximum
 * segment count: one set for straight curves and one for curved curves. The static defaults are
 * public and writable. Constructing a SegmentationParams overwrites both default segment lengths
 * with 0.2, which also changes what a later parameterless CurveSegmentationParams picks up.
 */
namespace BELTETRA.Utils
{
    public class SegmentationParams
    {
        public static int DEFAULT_MIN_NR_SEGMENTS = 3;
        public static int DEFAULT_MAX_NR_SEGMENTS = 200;
        public static double DEFAULT_SEGMENT_LENGTH = 2.0;

        public static int DEFAULT_MIN_NR_SEGMENTS_LINES = 3;
        public static int DEFAULT_MAX_NR_SEGMENTS_LINES = 4;
        public static double DEFAULT_SEGMENT_LENGTH_LINES = 2.0;

        private CurveSegmentationParams _paramsForStraightCurves;
        private CurveSegmentationParams _paramsForCurvedCurves;

        public SegmentationParams()
        {
            // Both lengths are reset on every construction, before the two parameter objects read
            // them. As a result, straight curves get length 0.2 with 3 to 4 segments, and curved
            // curves get 0.2 with 3 to 200.
            DEFAULT_SEGMENT_LENGTH = 0.2;
            DEFAULT_SEGMENT_LENGTH_LINES = 0.2;

            _paramsForStraightCurves = new CurveSegmentationParams(DEFAULT_SEGMENT_LENGTH_LINES, DEFAULT_MIN_NR_SEGMENTS_LINES, DEFAULT_MAX_NR_SEGMENTS_LINES);
            _paramsForCurvedCurves = new CurveSegmentationParams(DEFAULT_SEGMENT_LENGTH, DEFAULT_MIN_NR_SEGMENTS, DEFAULT_MAX_NR_SEGMENTS);
        }

        public CurveSegmentationParams ParamsForCurvedCurves
        {
            get { return _paramsForCurvedCurves; }
            set { _paramsForCurvedCurves = value; }
        }
        public CurveSegmentationParams ParamsForStraightCurves
        {
            get { return _paramsForStraightCurves; }
            set { _paramsForStraightCurves = value; }
        }
    }
    public class CurveSegmentationParams
    {
        /// <summary>
        /// These initializers read the static defaults each time an instance is created, so they
        /// reflect any value assigned to the defaults before then.
        /// </summary>
        private double _segmentLength = SegmentationParams.DEFAULT_SEGMENT_LENGTH;
        private int _minNrOfSegments = SegmentationParams.DEFAULT_MIN_NR_SEGMENTS;
        private int _maxNrOfSegments = SegmentationParams.DEFAULT_MAX_NR_SEGMENTS;

        public CurveSegmentationParams()
        {
        }
        public CurveSegmentationParams(double segLength, int minNrSegmenets, int maxNrSegments)
        {
            this.SetParams(segLength, minNrSegmenets, maxNrSegments);
        }
        /// <summary>
        /// Stores the values as given. Nothing checks that the minimum does not exceed the maximum
        /// or that the length is positive.
        /// </summary>
        public void SetParams(double segLength, int minNrSegmenets, int maxNrSegments)
        {
            _segmentLength = segLength;
            _minNrOfSegments = minNrSegmenets;
            _maxNrOfSegments = maxNrSegments;
        }

        public double SegmentLength
        {
            get { return _segmentLength; }
            set { _segmentLength = value; }
        }

        public int MinNrOfSegments
        {
            get { return _minNrOfSegments; }
            set { _minNrOfSegments = value; }
        }
        public int MaxNrOfSegments
        {
            get { return _maxNrOfSegments; }
            set { _maxNrOfSegments = value; }
        }
    }
}
