namespace VisionEdit
{
    /// <summary>
    /// One input or output value of a tool step (ToolInfoInterface.input and output).
    /// </summary>
    public class ToolIO
    {
    }
}
