using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 文件系统
    /// </summary>
    [Serializable]
    public class FileInfo
    {
        /// <summary>
        /// 文件名
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Name { get; set; }

        /// <summary>
        /// 文件长度
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long Length { get; set; }

        /// <summary>
        /// 偏移量
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long Offset { get; set; }

        /// <summary>
        /// 二进制数据
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] Data { get; set; }

        /// <summary>
        /// 服务器路径
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ServerPath { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// SHA1 Hash
        /// </summary>
        public string Hash { get; set; }
    }
}
