namespace SQLiteManager.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx (blank placeholders).
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager(
                        "SQLiteManager.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap button_ok
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_ok"); }
        }

        internal static System.Drawing.Bitmap button_cancel
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_cancel"); }
        }

        internal static System.Drawing.Bitmap move_task_down
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("move_task_down"); }
        }

        internal static System.Drawing.Bitmap edit_remove
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("edit_remove"); }
        }
    }
}
