/*
 * Four blend modes, with normal as the zero default.
 */
namespace Spine {
	public enum BlendMode {
		normal, additive, multiply, screen
	}
}
