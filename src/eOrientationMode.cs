/**
 * The mode for applying the orientation to the spline interpolation
 **/
public enum eOrientationMode {

	// The orientation will be interpolated between the node orientations (quaternion slerp).
	NODE,

	// The orientation will be interpolated between the tangent vectors.
	TANGENT

};
