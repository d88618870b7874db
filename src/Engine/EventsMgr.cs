using System.Collections.Generic;

namespace Engine
{
    /// <summary>
    /// 事件中心: 按事件名(各 *_EVENT_TYPE 枚举的 ToString())挂接、解除和触发监听.
    /// The same handler attached twice is called twice; Detach removes one attachment of an equal
    /// delegate (same method and target), so a newly built delegate detaches the earlier one.
    /// </summary>
    public class EventsMgr : Util.Singleton<EventsMgr>
    {
        public delegate void CommonEvent(object data);

        private Dictionary<string, CommonEvent> m_dicEvents = new Dictionary<string, CommonEvent>();

        public void AttachEvent(string eventName, CommonEvent handler)
        {
            CommonEvent events;
            m_dicEvents.TryGetValue(eventName, out events);
            m_dicEvents[eventName] = events + handler;
        }

        public void DetachEvent(string eventName, CommonEvent handler)
        {
            CommonEvent events;
            if (m_dicEvents.TryGetValue(eventName, out events))
            {
                m_dicEvents[eventName] = events - handler;
            }
        }

        /// <summary>
        /// Calls the listeners attached when the trigger starts; one that attaches or detaches
        /// during the call changes only later triggers.
        /// </summary>
        public void TriggerEvent(string eventName, object data)
        {
            CommonEvent events;
            if (m_dicEvents.TryGetValue(eventName, out events) && events != null)
            {
                events(data);
            }
        }
    }
}
