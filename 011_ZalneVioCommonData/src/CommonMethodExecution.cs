/*
 * Keeps a static registry that maps ZalneVioCommonMethodTypeEnum values to a target object and
 * MethodInfo, which ExecutionMethod invokes by reflection. It also raises LoadAppCompleted through
 * OnLoadAppCompleted.
 */
using ZalneVio.CommonEntitys;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ZalneVio.CommonData
{
    public static class CommonMethodExecution
    {
        /// <summary>
        /// 进入界面成功后触发
        /// </summary>
        public static event EventHandler LoadAppCompleted;

        /// <summary>
        /// 触发进入界面成功后事件
        /// </summary>
        public static void OnLoadAppCompleted(object obj)
        {
            LoadAppCompleted?.Invoke(obj,null);
        }

        /// <summary>
        /// 方法集合
        /// </summary>
        public static Dictionary<ZalneVioCommonMethodTypeEnum, Tuple<object, MethodInfo>> Methods { get; set; }
            = new Dictionary<ZalneVioCommonMethodTypeEnum, Tuple<object, MethodInfo>>();

        /// <summary>
        /// 执行方法
        /// </summary>
        public static object ExecutionMethod(ZalneVioCommonMethodTypeEnum mType, params object[] args)
        {
            if (Methods.ContainsKey(mType))
            {
                var m = Methods[mType];
                // Item1 is the instance the method runs on. args must match the method's
                // parameters in count and type.
                return m.Item2.Invoke(m.Item1, args);
            }

            // An unregistered mType returns null, the same as the result of a registered void
            // method.
            return null;
        }
    }
}
