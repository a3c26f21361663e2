using System.ComponentModel;
using System.Xml.Serialization;
using NewLife.Configuration;

namespace NewLife.Omron.Config
{
    /// <summary>欧姆龙PLC配置</summary>
    [DisplayName("欧姆龙PLC配置")]
    [Config("Omron", "xml")]
    public class OmronConfig : Config<OmronConfig> {
        #region 属性
        /// <summary>授权码</summary>
        [Description("授权码")]
        public string AuthorizationCode { get; set; }

        /// <summary>授权失败提示语</summary>
        [Description("授权失败提示语")]
        public string Description { get; set; }

        #endregion
    }
}
