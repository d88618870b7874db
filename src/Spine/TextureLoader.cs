/*
 * Contract for loading an atlas page texture from a path and unloading it; Unload takes a
 * System.Object.
 */
using System;

namespace Spine {
	public interface TextureLoader {
		void Load (AtlasPage page, String path);
		void Unload (Object texture);
	}
}
