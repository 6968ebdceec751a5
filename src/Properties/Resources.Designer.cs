namespace IxraTix.Properties
{
    using System.Drawing;
    using System.Resources;

    //The images of the forms, read from Properties/Resources.resx
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("IxraTix.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap Capture1
        {
            get { return (Bitmap)ResourceManager.GetObject("Capture1"); }
        }

        internal static Bitmap Capture2
        {
            get { return (Bitmap)ResourceManager.GetObject("Capture2"); }
        }

        internal static Bitmap HomeFormBGd
        {
            get { return (Bitmap)ResourceManager.GetObject("HomeFormBGd"); }
        }

        internal static Bitmap ProfileManagerBG
        {
            get { return (Bitmap)ResourceManager.GetObject("ProfileManagerBG"); }
        }

        internal static Bitmap Symbol_Blue_Delete
        {
            get { return (Bitmap)ResourceManager.GetObject("Symbol_Blue_Delete"); }
        }

        internal static Bitmap Windows_Close_Program_icon
        {
            get { return (Bitmap)ResourceManager.GetObject("Windows_Close_Program_icon"); }
        }

        internal static Bitmap _3floppy_unmount_icon
        {
            get { return (Bitmap)ResourceManager.GetObject("_3floppy_unmount_icon"); }
        }

        internal static Bitmap analysisformbg
        {
            get { return (Bitmap)ResourceManager.GetObject("analysisformbg"); }
        }

        internal static Bitmap book_edit_icon
        {
            get { return (Bitmap)ResourceManager.GetObject("book_edit_icon"); }
        }

        internal static Bitmap color_options
        {
            get { return (Bitmap)ResourceManager.GetObject("color_options"); }
        }

        internal static Bitmap editparameters
        {
            get { return (Bitmap)ResourceManager.GetObject("editparameters"); }
        }

        internal static Bitmap fanpanel
        {
            get { return (Bitmap)ResourceManager.GetObject("fanpanel"); }
        }

        internal static Bitmap import
        {
            get { return (Bitmap)ResourceManager.GetObject("import"); }
        }

        internal static Bitmap log1
        {
            get { return (Bitmap)ResourceManager.GetObject("log1"); }
        }

        internal static Bitmap menu1
        {
            get { return (Bitmap)ResourceManager.GetObject("menu1"); }
        }

        internal static Bitmap menu2
        {
            get { return (Bitmap)ResourceManager.GetObject("menu2"); }
        }

        internal static Bitmap menu21
        {
            get { return (Bitmap)ResourceManager.GetObject("menu21"); }
        }

        internal static Bitmap offline_mode
        {
            get { return (Bitmap)ResourceManager.GetObject("offline_mode"); }
        }

        internal static Bitmap passwordform
        {
            get { return (Bitmap)ResourceManager.GetObject("passwordform"); }
        }

        internal static Bitmap profileeditor1
        {
            get { return (Bitmap)ResourceManager.GetObject("profileeditor1"); }
        }

        internal static Bitmap profileeditor31
        {
            get { return (Bitmap)ResourceManager.GetObject("profileeditor31"); }
        }

        internal static Bitmap settingform
        {
            get { return (Bitmap)ResourceManager.GetObject("settingform"); }
        }

        internal static Bitmap settingform1
        {
            get { return (Bitmap)ResourceManager.GetObject("settingform1"); }
        }

        internal static Bitmap start_form
        {
            get { return (Bitmap)ResourceManager.GetObject("start_form"); }
        }

        internal static Bitmap warning_icon
        {
            get { return (Bitmap)ResourceManager.GetObject("warning_icon"); }
        }

        internal static Bitmap warning_icon1
        {
            get { return (Bitmap)ResourceManager.GetObject("warning_icon1"); }
        }
    }
}
