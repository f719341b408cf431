using System.Data.Common;
namespace Pelleren.DataAccess
{
    /// <summary>
    /// 消息类型
    /// </summary>
    public enum MessageType
    {
        Mail, //邮件
        SMS, //手机短信
        IM, //即时消息
        Weixin //微信
    }

    /// <summary>
    /// 通知编码
    /// </summary>
    public enum MessageCode
    {
        OnProcessingTask, //您有一个待办事宜
        OnProcessedTask,//您有一个已办事宜
        OnProcessOverTime, //你有一个过期的待办事宜
        OnProcessHurry,  //您有一个紧急办理的待办事宜
        OnProcessingBizTask, //您的一个申请正在流转中
        OnProcessedBizTask,//您的一个申办业务已办结
        OnProcessBizOverTime, //你的一个申办业务已过期
        OnProcessBizHurry, //你的一个申办业务要求紧急办理
        OnProcessingOffice, //您的一个公文正在流转中
        OnProcessedOffice, //您的一个公文已办结
        OnProcessOfficeOverTime, //你的一个公文已过期
        OnProcessOfficeHurry, // 你的一个公文要求紧急办理
        OtherBiz
    }

    /// <summary>
    /// 公文流转类型
    /// </summary>
    public enum OfficeflowType
    {
        Serial, //顺序
        Para, //并行
        Mix //混合
    }
}
