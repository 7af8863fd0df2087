/**
 * The mode for handling (or not) the far end control points of each segment (start|end control point)
 **/
public enum eEndPointsMode {

	// The end control points of each segment will be evaluated to create a smooth transition from one segment to the next.
	AUTO,

	// Like AUTO, but the first end control point equals the previous segment end.
	// This will cause the spline to close itself, but the earlier transitions will look stange.
	AUTOCLOSED,

	// You have to specify each end control point explicitly; no automatic control point positions will be calculated.
	EXPLICIT

};
