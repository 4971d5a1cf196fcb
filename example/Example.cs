/*
 * Reads each argument as a hex ID and hex payload split by a colon, queues the frames in a send
 * ring buffer, moves them into the receive ring buffer, and prints them in order.
 */
#:project ../src/ECanTest.csproj
using ECanTest;

var com = new ComProc();
com.gRecMsgBuf = new ECAN.CAN_OBJ[ComProc.REC_MSG_BUF_MAX];
com.gSendMsgBuf = new ECAN.CAN_OBJ[ComProc.SEND_MSG_BUF_MAX];
com.EnableProc = true;
foreach (var arg in args)
{
    var parts = arg.Split(':');
    // For example, "7DF:0201" gives ID 0x7DF and Data {0x02, 0x01}.
    com.gSendMsgBuf[com.gSendMsgBufTail] = new ECAN.CAN_OBJ { ID = Convert.ToUInt32(parts[0], 16), Data = Convert.FromHexString(parts[1]) };
    com.gSendMsgBufTail = (com.gSendMsgBufTail + 1) % ComProc.SEND_MSG_BUF_MAX;
}
// Head equal to tail means the ring is empty.
while (com.EnableProc && com.gSendMsgBufHead != com.gSendMsgBufTail)
{
    com.gRecMsgBuf[com.gRecMsgBufTail] = com.gSendMsgBuf[com.gSendMsgBufHead];
    com.gSendMsgBufHead = (com.gSendMsgBufHead + 1) % ComProc.SEND_MSG_BUF_MAX;
    com.gRecMsgBufTail = (com.gRecMsgBufTail + 1) % ComProc.REC_MSG_BUF_MAX;
}
while (com.gRecMsgBufHead != com.gRecMsgBufTail)
{
    var frame = com.gRecMsgBuf[com.gRecMsgBufHead];
    // The X3 format pads the ID to at least three hex digits.
    Console.WriteLine($"{frame.ID:X3} {Convert.ToHexString(frame.Data)}");
    com.gRecMsgBufHead = (com.gRecMsgBufHead + 1) % ComProc.REC_MSG_BUF_MAX;
}
