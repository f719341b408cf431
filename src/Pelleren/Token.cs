using System;

namespace Pelleren
{
    /// <summary>
    /// 本地计算机登录后产生的Token
    /// </summary>
    [Serializable]
    public class Token
    {
        public string UserId { get; set; }
        /// <summary>
        /// 签名Token
        /// </summary>
        public Guid SignToken { get; set; }
        /// <summary>
        /// 过期时间
        /// </summary>
        public DateTime ExpireTime { get; set; }
        /// <summary>
        /// App端当前版本号
        /// </summary>
        public string AppVersion { get; set; }
        /// <summary>
        /// 有效期是多少分钟
        /// </summary>
        public int EffectMinutes { get; set; }
        /// <summary>
        /// 是否第一次登录
        /// </summary>
        public bool InitPwd { get; set; }
    }
}
