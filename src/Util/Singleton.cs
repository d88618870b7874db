namespace Util
{
	/// <summary>
	/// 单例基类: Instance is made on first use, then Init runs once on it.
	/// </summary>
	public class Singleton<T> where T : Singleton<T>, new()
	{
		private static T _instance;
		private static readonly object _lock = new object();

		public static T Instance
		{
			get
			{
				if (_instance == null)
				{
					lock (_lock)
					{
						if (_instance == null)
						{
							// Stored before Init so an Init that reads Instance gets this object.
							T instance = new T();
							_instance = instance;
							instance.Init();
						}
					}
				}
				return _instance;
			}
		}

		/// <summary>管理器的初始化代码放这里</summary>
		protected virtual void Init()
		{
		}
	}
}
