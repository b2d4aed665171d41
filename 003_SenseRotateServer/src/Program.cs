namespace Sense.RotateServer
{
    internal static class Program
    {
        /// <summary>Opens RotateForm for the LED type given as the first argument, 0 without one.</summary>
        [STAThread]
        private static void Main(string[] args)
        {
            Application.Run(new RotateForm(args.Length > 0 ? int.Parse(args[0]) : 0));
        }
    }
}
