/*
 * Three texture wrap modes, with MirroredRepeat as the zero default.
 */
namespace Spine {
	public enum TextureWrap {
		MirroredRepeat, ClampToEdge, Repeat
	}
}
