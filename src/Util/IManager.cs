/*
 * Internal interface for managers, which must provide a single Init method.
 */
namespace Util
{
    interface IManager
    {
        /// <summary>管理器的初始化代码放这里</summary>
        void Init();
    }
}
