// Stand-in for the Spine runtime (spine-csharp): Skeleton, AnimationState and TrackEntry; nothing is drawn, and nothing asks which animation plays, so none is kept. ExposedList, Event and AtlasPage are named by src/Spine.
namespace Spine
{
	public class Skeleton
	{
		// The tint alpha, the field the game fades.
		public float a = 1f;
	}

	public class AnimationState
	{
		public TrackEntry SetAnimation (int trackIndex, string animationName, bool loop) {
			return new TrackEntry();
		}
	}

	public class TrackEntry
	{
		internal TrackEntry () {
		}
	}

	public class ExposedList<T>
	{
	}

	public class Event
	{
	}

	public class AtlasPage
	{
	}
}
