/*
 * Serializable attachment carrier with no logic: every member is a public auto-property, so
 * nothing is validated, any string may arrive null, and RowIndex is 0 when unset.
 */
using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 从客户端传送到服务器端的业务实体附件数据对象
    /// </summary>
    [Serializable]
    public class AttachDTO
    {
        /// <summary>
        /// 前端用于区分附件是否已上传的标志,由前端生成,也用于前后台的对应
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// 用于后端保存的中间文件,主要用于不支持手机流上传的手机端,
        /// 但同样适用于文件其它方式文件上传,由AttachService服务在保存的
        /// 时候生成成功后,返回给前端.由前端在调用保存的时候传给后端.
        /// </summary>
        public string FileName { get; set; }
        public string AttachName { get; set; }
        public string DCID { get; set; }
        /// <summary>
        /// 已经保存以后,再次编辑实体的时候使用
        /// </summary>
        public string ID { get; set; }
        public string BEID { get; set; }
        public string DECode { get; set; }
        /// <summary>
        /// 原始的服务端存放的物理地址
        /// </summary>
        public string OriginalFileServerPath { get; set; }
        public int RowIndex { get; set; }
        public string DEID { get; set; }
    }
}
