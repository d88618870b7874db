/*
 * Contract for any object that exposes a parameterless Update method.
 */
namespace Spine {
	public interface IUpdatable {
		void Update ();
	}
}
