/*
 * Contract for applying a timeline to a skeleton between two times, with an events list and alpha.
 */
namespace Spine {
	public interface Timeline {
		void Apply (Skeleton skeleton, float lastTime, float time, ExposedList<Event> events, float alpha);
	}
}
