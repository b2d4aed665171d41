namespace VisionEdit
{
    /// <summary>
    /// Kind of a tool step of the workflow (ToolInfoInterface.toolType).
    /// </summary>
    public enum ToolType
    {
    }
}
