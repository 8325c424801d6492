/*
 * Holds the data for one registered class: its ID, display name, small image, a lazily built icon,
 * an optional assembly name, the masks for application types, options, variants and window types,
 * and an offline flag. Constructing an instance registers it with ClassRegistry at once. The
 * internal setters let the registry narrow the defaults afterwards, and later lookups see those
 * edits.
 */
using System.Drawing;

namespace Vector.CANalyzer.Registry
{
    public class ClassAttributes
    {
        private string mName;
        private Image mImageSmall;
        private Icon mIcon;
        private CLSID mClassID;
        /// <summary>
        /// Stays empty for classes registered without an assembly; GetClassIdByAssemblyName skips
        /// such entries.
        /// </summary>
        private string mAssembly = string.Empty;
        /// <summary>
        /// The constructor overwrites this default with its allowedApplicationType argument.
        /// </summary>
        private ApplicationType mApplicationType = ApplicationType.eAll;
        private WindowType mWindowType = WindowType.eAll;
        private bool mAvailableInOfflineMode = true;
        private ApplicationVariant mApplicationVariant = ApplicationVariant.eAll;
        private ApplicationOption mApplicationOption = ApplicationOption.eAll;
        /// <summary>
        /// Has no initializer, so it keeps the enum's default value unless the registry assigns a
        /// position.
        /// </summary>
        private DockingPosition mInitialDockingPosition;

        /// <summary>
        /// Adds itself to ClassRegistry as its last step, so a second instance with the same
        /// classID makes the registry's Dictionary.Add throw ArgumentException.
        /// </summary>
        internal ClassAttributes(CLSID classID, string name, Image imgSmall, ApplicationType allowedApplicationType)
        {
            mClassID = classID;
            mName = name;
            mImageSmall = imgSmall;
            mApplicationType = allowedApplicationType;

            ClassRegistry.AddClass(this);
        }

        public CLSID ClassID
        {
            get { return mClassID; }
        }

        public string Name
        {
            get { return mName; }
        }

        public Image ImageSmall
        {
            get { return mImageSmall; }
        }

        public Icon Icon
        {
            get
            {
                // Built on first access and cached, so the conversion runs once per instance.
                // ImageSmall must be a Bitmap, or the cast throws InvalidCastException.
                if (mIcon == null)
                {
                    mIcon = Icon.FromHandle(((Bitmap)ImageSmall).GetHicon());
                }
                return mIcon;
            }
        }

        public string Assembly
        {
            get { return mAssembly; }
            internal set { mAssembly = value; }
        }

        public ApplicationType AllowedApplicationTypes
        {
            get { return mApplicationType; }
            internal set { mApplicationType = value; }
        }
       
        public ApplicationOption AllowedApplicationOptions
        {
            get { return mApplicationOption; }
            internal set { mApplicationOption = value; }
        }

        public ApplicationVariant AllowedApplicationVariants
        {
            get { return mApplicationVariant; }
            internal set { mApplicationVariant = value; }
        }

        public WindowType AllowedWindowTypes
        {
            get { return mWindowType; }
            internal set { mWindowType = value; }
        }

        public DockingPosition InitialDockingPosition
        {
            get { return mInitialDockingPosition; }
            internal set { mInitialDockingPosition = value; }
        }
        public bool AvailableInOfflineMode
        {
            get { return mAvailableInOfflineMode; }
            internal set { mAvailableInOfflineMode = value; }
        }
    }
}
