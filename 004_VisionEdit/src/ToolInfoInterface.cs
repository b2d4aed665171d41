/*
 * Declares the settable description that every tool entry exposes: its name and tip text, a type,
 * an on/off flag, the tool object itself, and its lists of input and output ToolIO items.
 */
using System.Collections.Generic;

namespace VisionEdit
{
    public interface ToolInfoInterface
    {
        #region 工具是否可以使能
        bool enable { set; get; }
        #endregion
        #region 工具名称
        string toolName { set; get; }
        #endregion
        #region 每一个工具
        ToolType toolType { set; get; }
        #endregion
        #region 具体的工具
        /// <summary>
        /// Typed as object, so callers must cast it to the concrete tool class before using it.
        /// </summary>
        object tool { set; get; }
        #endregion
        #region 工具Tip信息
        string toolTipInfo { set; get; }
        #endregion
        #region 输入参数
        List<ToolIO> input { set; get; }
        #endregion
        #region 输出变量
        List<ToolIO> output { set; get; }
        #endregion
    }
}
