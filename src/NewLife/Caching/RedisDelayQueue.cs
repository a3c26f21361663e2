/*
 * Declares a class that holds no state and has only an empty parameterless constructor.
 */
using NewLife.Log;

namespace NewLife.Caching
{
    /// <summary>延迟队列</summary>
    public class RedisDelayQueue
    {
        #region 构造
        public RedisDelayQueue()
        {
        }
        #endregion
    }
}
