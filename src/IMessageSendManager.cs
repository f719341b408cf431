/*
 * Declares an outgoing-message queue: reading messages by type and string date range, and
 * recording success and failure lists after a send. It also covers inserting one or many messages,
 * reading, deleting and resending sent or failed messages, and paged views of both. Date ranges
 * are passed as strings.
 */
using System.Collections.Generic;
using System.Data;

namespace Pelleren.DataAccess
{
    public interface IMessageSendManager
    {

        //取需要发送的信
        List<MessageSend> GetMessage(MessageType messageType, string beginDate, string endDate);

        /// <summary>
        /// Same arguments as GetMessage but returns one MessageSend instead of a list.
        /// </summary>
        MessageSend GetOneMessage(MessageType messageType, string beginDate, string endDate);

        //发送完成后的处理
        bool SendComplete(List<MessageSend> successSendList, List<MessageSend> errorSendList);

        //取得指定时间间隔的 系统消息

        List<MessageSend> GetSystemMessage(string beginDate, string endDate,string userName);


        //插入系统消息和邮件消息,
        bool InsertMessage(List<MessageSend> list);

        //插入一个:系统消息和邮件消息
        string InsertMessage(MessageSend ms);

        //取得发送成功的短信
        List<MessageSend> GetSuccessSendMessage(string beginDate, string endDate);

        //取得发送失败的短信
        List<MessageSend> GetErrorSendMessage(string beginDate, string endDate);

        /// <summary>
        /// Overload that reads a single failed message by id instead of by date range.
        /// </summary>
        MessageSend GetErrorSendMessage(string id);

        //删除发送成功的短信
        bool DeleteSuccessSendMessage(string beginDate, string endDate);

        //删除发送失败的短信
        bool DeleteErrorSendMessage(string beginDate, string endDate);

        //重新发送
        bool ReSendMessage(List<MessageSend> list);



        /// <summary>
        /// Paged DataSet forms of the success and failure reads. Both use pageSize and currentPage
        /// and must assign the out counts totalRecord and realRecord.
        /// </summary>
        DataSet GetSuccessSendMessage(string bizEntityID, string condition, string orderby, int pageSize, int currentPage, out int totalRecord, out int realRecord);


        DataSet GetErrorSendMessage(string bizEntityID, string condition, string orderby, int pageSize, int currentPage, out int totalRecord, out int realRecord);
     }
}
