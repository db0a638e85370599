/*
 * Defines two custom attributes and a set of docking flags. TakeoutStateAttribute labels a target
 * with a state type, a state name and a code list. TakeoutBindConfigAttribute labels a target with
 * one platform value. TakeoutBindConfigEntity holds one bool per platform, each tagged with the
 * platform it stands for, so reflection over its properties can pair each flag with its platform.
 */
using System;
using ZalneVio.CommonEntitys;


namespace ZalneVio.Entitys.ClientEntity
{
    public class TakeoutStateAttribute : Attribute
    {
        /// <summary>
        /// 设置状态类型
        /// </summary>
        public TakeoutStateTypeEnum StateType { get; set; }
        /// <summary>
        /// 设置状态名称
        /// </summary>
        public string StateName { get; set; }

        /// <summary>
        /// 设置状态码，多个用;隔开
        /// </summary>
        public string StateCodes { get; set; }

        /// <summary>
        /// The parameterless form lets the three properties be set as named arguments where the
        /// attribute is applied.
        /// </summary>
        public TakeoutStateAttribute() { }

        public TakeoutStateAttribute(TakeoutStateTypeEnum sType, string sName, string sCodes)
        {
            this.StateType = sType;
            this.StateName = sName;
            this.StateCodes = sCodes;
        }

    }
    public class TakeoutBindConfigAttribute : Attribute
    {
        /// <summary>
        /// 设置平台
        /// </summary>
        public InsidePlatformTypeEnum PlatformType { get; set; }
        public TakeoutBindConfigAttribute(InsidePlatformTypeEnum pType)
        {
            PlatformType = pType;
        }
    }
    public class TakeoutBindConfigEntity
    {
        /// <summary>
        /// Seven flags map to seven distinct platform values; a new platform needs a new property
        /// with its own attribute.
        /// </summary>
        [TakeoutBindConfig(InsidePlatformTypeEnum.ZhaoEvtaNix)]
        public bool IsDockingZCM { get; set; }
        [TakeoutBindConfig(InsidePlatformTypeEnum.Meituan)]
        public bool IsDockingMT { get; set; }
        [TakeoutBindConfig(InsidePlatformTypeEnum.MeituanShangou)]
        public bool IsDockingMeiTuanShanGou { get; set; }
        [TakeoutBindConfig(InsidePlatformTypeEnum.Eleme)]
        public bool IsDockingELM { get; set; }

        [TakeoutBindConfig(InsidePlatformTypeEnum.WeiXinMiniProgram)]
        public bool IsDockingMall { get; set; }

        [TakeoutBindConfig(InsidePlatformTypeEnum.ElemeRetail)]
        public bool IsDockingELMR { get; set; }

        [TakeoutBindConfig(InsidePlatformTypeEnum.OrderingMall)]
        public bool IsDockingOrderingMall { get; set; }
    }
}
