/*
 * Enums that select the spacing, rotation and position modes used by Spine path constraints.
 */
namespace Spine {
	public enum SpacingMode {
		Length, Fixed, Percent
	}
	public enum RotateMode {
		Tangent, Chain, ChainScale
	}
	public enum PositionMode {
		Fixed, Percent
	}
}
