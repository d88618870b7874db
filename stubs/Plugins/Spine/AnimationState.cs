// Stand-in for the Spine runtime (spine-csharp): Skeleton, AnimationState and TrackEntry record the animation set on each track and raise Complete when a non-looping one ends; nothing is drawn. ExposedList, Event and AtlasPage are named by src/Spine.
using System.Collections.Generic;

namespace Spine
{
	public class Skeleton
	{
		// The tint alpha, the field the game fades.
		public float a = 1f;
	}

	public class AnimationState
	{
		// Every non-looping animation is taken to last this long.
		const float AnimationDuration = 1f;

		public delegate void TrackEntryDelegate (TrackEntry trackEntry);
		public event TrackEntryDelegate Complete;

		readonly List<TrackEntry> tracks = new List<TrackEntry>();

		public TrackEntry SetAnimation (int trackIndex, string animationName, bool loop) {
			while (tracks.Count <= trackIndex) tracks.Add(null);
			TrackEntry entry = new TrackEntry(animationName, loop);
			tracks[trackIndex] = entry;
			return entry;
		}

		public TrackEntry GetCurrent (int trackIndex) {
			return trackIndex < tracks.Count ? tracks[trackIndex] : null;
		}

		public void Update (float delta) {
			foreach (TrackEntry entry in tracks.ToArray()) {
				if (entry == null) continue;
				entry.TrackTime += delta;
				if (!entry.Loop && !entry.completed && entry.TrackTime >= AnimationDuration) {
					entry.completed = true;
					if (Complete != null) Complete(entry);
				}
			}
		}
	}

	// ToString gives the animation name, as in spine-csharp.
	public class TrackEntry
	{
		readonly string animationName;
		internal bool completed;

		internal TrackEntry (string animationName, bool loop) {
			this.animationName = animationName;
			Loop = loop;
		}

		public bool Loop { get; private set; }
		internal float TrackTime { get; set; }

		public override string ToString () {
			return animationName ?? "<none>";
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
