namespace ECanTest
{
    /// <summary>
    /// Shared state with public fields and no locking; the fixed capacities bound head and tail
    /// positions, and the arrays stay null until assigned elsewhere, since this class never
    /// allocates them.
    /// </summary>
    public class ComProc
    {
        /// <summary>
        /// 是是否打开中断接收线程
        /// </summary>
        public bool EnableProc;

        /// <summary>
        /// 接收中断消息缓存大小
        /// </summary>
        public const int REC_MSG_BUF_MAX = 10000;

        /// <summary>
        /// 接收缓存区
        /// </summary>
        public ECAN.CAN_OBJ[] gRecMsgBuf;

        /// <summary>
        /// 接收缓存区头指针
        /// </summary>
        public uint gRecMsgBufHead;

        /// <summary>
        /// 接收缓存区尾指针
        /// </summary>
        public uint gRecMsgBufTail;

        /// <summary>
        /// 发送中断消息缓存大小
        /// </summary>
        public  const int SEND_MSG_BUF_MAX = 10000;

        /// <summary>
        /// 发送缓存区
        /// </summary>
        public ECAN.CAN_OBJ[] gSendMsgBuf;

        /// <summary>
        /// 发送缓存区头指针
        /// </summary>
        public  uint gSendMsgBufHead;

        /// <summary>
        /// 发送缓存尾头指针
        /// </summary>
        public  uint gSendMsgBufTail;
    }
}
