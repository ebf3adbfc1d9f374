/*
 * Tells template attributes, shared by all members built from one template, from instance
 * attributes by an exact lookup of the name in a fixed set.
 */
using System.Collections.Generic;

namespace QuasaRio
{
    /// <summary>
    /// Tekla 属性转换: 区分模板(类型)属性与实例属性
    /// </summary>
    public class CTAttrNames
    {
        // 模板属性: 同一模板的构件共用; 其它属性(编号、标高、数量、连接、工地或工厂)属于实例
        private HashSet<string> m_setTemplateAttrs = new HashSet<string>
        {
            "截面型材", "材质", "尺寸", "构件尺寸", "长度", "形状", "等级", "直径",
            "重量", "重量(净)", "重量(毛)", "总重", "体积", "表面积",
            "主构件名称", "主构件截面", "主构件材质",
            "螺栓结构", "剪切面中有螺纹", "X方向的长孔", "Y方向的长孔", "孔允许误差", "边距"
        };

        /// <summary>
        /// 是否模板属性
        /// </summary>
        public bool IsTemplateAttr(string sAttrName)
        {
            // A null or differently spelled name gives false, so it counts as an instance
            // attribute.
            return m_setTemplateAttrs.Contains(sAttrName);
        }
    }
}
