using NMDB;
using TELVAVEL.WMCL;

namespace TELVAVEL.WMDL.SB
{
    /// <summary>
    /// SBPOLL 类使客户端程序能访问中间层内部的hr database 中的SBPOLL数据表，
    /// 包含其方法。
    /// 实现了对hr database中的SBPOLL数据表的增删改查等基本操作的功能，
    /// 并且定义了个性化SBPOLL数据表的方法。
    /// </summary>
    /*---CLASS DESCRIPTION---*
    *类名:SBPOLL
    *用途:hr数据库中SBPOLL对象类
    *功能描述:主要是提供数调用中间层期取样据表SBPOLL,主要实现了对数据的增、删、改、查和自定义操作
    *------------------------------------------*/
    internal class SbPoll : AbstractSbPoll
    {
        public SbPoll() { }

        /// <summary>
        /// Builds the poll for the given user; all behaviour comes from AbstractSbPoll.
        /// </summary>
        public SbPoll(User user) : base(user) { }
    }
}
