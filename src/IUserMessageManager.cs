/*
 * Declares per-user messaging: message settings per MessageCode, message instances with read
 * marking, and personal messages by date range, count or page. It also covers unread and clear
 * calls, message-service configuration, and WeChat, mail and in-table sends. SetContext supplies
 * the CurrentContext, while SendMessage also takes one explicitly.
 */
using System.Collections.Generic;
using System.Data;

namespace Pelleren.DataAccess
{
    public interface IUserMessageManager
    {
        void SetContext(CurrentContext Context);

        //用户消息设置

        bool SaveUserMessageSet(UserMessageSet messageSet);

        /// <summary>
        /// Settings are read per user and per MessageCode value.
        /// </summary>
        UserMessageSet GetUserMessageSet(string userID, MessageCode messageCode);

        //取实例

        IList<UserMessageInstance> GetMessageInstance(string userID);

        /// <summary>
        /// Marks one instance read by its id.
        /// </summary>
        void  SetMessageRead(string id);

        UserMessageInstance GetMessage(string id);


        //个人消息

        //插入
        bool InsertUserMessage(UserMessageInstance userMessageInstance);
        //删除
        bool DeleteUserMessage(string beginDate, string endDate);
        //取得指定时间间隔的消息
        IList<UserMessageInstance> GetUserMessage(string beginDate, string endDate);

        /// <summary>
        /// Paged overload of GetUserMessage. pageSize and currentPage select the page, and the out
        /// counts must be assigned by the implementation.
        /// </summary>
        DataSet GetUserMessage(string bizEntityID, string condition, string orderby, int pageSize, int currentPage, out int totalRecord, out int realRecord);


        /// <summary>
        /// Overload that limits the read by an int count instead of a date range.
        /// </summary>
        IList<UserMessageInstance> GetUserMessage(int count);

        //取得指定用户的未读消息
        IList<UserMessageInstance> GetUnReadMessage(string userID);

        /// <summary>
        /// Clears by user id alone, unlike DeleteUserMessage, which works on a string date range.
        /// </summary>
        bool ClearUserMessage(string userID);

        //保存消息服务的配置信息
        bool SaveMessageServicePara(MessageServerPara para);

        MessageServerPara GetMessageServicePara();

        /// <summary>
        /// SendWeixin and SendMail take the same user id and result text.
        /// </summary>
        void SendWeixin(string userID, string result);

        void SendMail(string userID, string result);


        //保存消息到消息表
        void SendMessage(string userid, string desc, string bizEntityID, string keyValue, CurrentContext Context);

    }

}
