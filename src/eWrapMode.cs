/**
 * The mode for connecting the spline start and end node
 **/
public enum eWrapMode {

	// The spline will interpolate for <n> nodes from the starting node to the end node and then stop.
	ONCE,

	// The spline start and end will be connected so that it loops forever
	LOOP

};
