/*
 * Hands out the embedded bitmaps by key through one ResourceManager that is built on first use and
 * then shared by every property below. Each property calls GetObject with its own key on every
 * read and casts the result to Bitmap. Callers get the image for the current UI culture without
 * touching the manager themselves.
 */
using System.Drawing;
using System.Resources;

namespace ZenreLio.Properties
{
    /// <summary>
    /// The images the forms read as Properties.Resources (Resources.resx beside this file).
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Stays null until ResourceManager is first read; after that it holds the one manager
        /// every lookup goes through.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Any code may read this to fetch a resource by a key that has no property here.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                // The base name has to match the namespace and name of the embedded resx, or every
                // lookup fails at run time; the manager is created once and then reused.
                if (resourceMan == null) resourceMan = new ResourceManager("ZenreLio.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// The string key must match the resx entry exactly; GetObject returns null for an unknown
        /// key, and the cast then passes that null on to the caller.
        /// </summary>
        internal static Bitmap frmNavigator_Shadow { get { return (Bitmap)ResourceManager.GetObject("frmNavigator_Shadow"); } }
        internal static Bitmap mnuAdminColor { get { return (Bitmap)ResourceManager.GetObject("mnuAdminColor"); } }
        internal static Bitmap mnuAdminMachine { get { return (Bitmap)ResourceManager.GetObject("mnuAdminMachine"); } }
        internal static Bitmap mnuAdminManager { get { return (Bitmap)ResourceManager.GetObject("mnuAdminManager"); } }
        internal static Bitmap mnuBluetooth { get { return (Bitmap)ResourceManager.GetObject("mnuBluetooth"); } }
        internal static Bitmap mnuCompanyName { get { return (Bitmap)ResourceManager.GetObject("mnuCompanyName"); } }
        internal static Bitmap mnuDBBackup { get { return (Bitmap)ResourceManager.GetObject("mnuDBBackup"); } }
        internal static Bitmap mnuDBConnect { get { return (Bitmap)ResourceManager.GetObject("mnuDBConnect"); } }
        internal static Bitmap mnuDBDelete { get { return (Bitmap)ResourceManager.GetObject("mnuDBDelete"); } }
        internal static Bitmap mnuDBMDB { get { return (Bitmap)ResourceManager.GetObject("mnuDBMDB"); } }
        internal static Bitmap mnuDatabase { get { return (Bitmap)ResourceManager.GetObject("mnuDatabase"); } }
        internal static Bitmap mnuGridExport { get { return (Bitmap)ResourceManager.GetObject("mnuGridExport"); } }
        internal static Bitmap mnuGridImport { get { return (Bitmap)ResourceManager.GetObject("mnuGridImport"); } }
        internal static Bitmap mnuGridManager { get { return (Bitmap)ResourceManager.GetObject("mnuGridManager"); } }
        internal static Bitmap mnuHelp { get { return (Bitmap)ResourceManager.GetObject("mnuHelp"); } }
        internal static Bitmap mnuInterface { get { return (Bitmap)ResourceManager.GetObject("mnuInterface"); } }
        internal static Bitmap mnuInterfaceDataReCheck { get { return (Bitmap)ResourceManager.GetObject("mnuInterfaceDataReCheck"); } }
        internal static Bitmap mnuNEIS { get { return (Bitmap)ResourceManager.GetObject("mnuNEIS"); } }
        internal static Bitmap mnuNEISExport { get { return (Bitmap)ResourceManager.GetObject("mnuNEISExport"); } }
        internal static Bitmap mnuNEISImport { get { return (Bitmap)ResourceManager.GetObject("mnuNEISImport"); } }
        internal static Bitmap mnuOptionManager { get { return (Bitmap)ResourceManager.GetObject("mnuOptionManager"); } }
        internal static Bitmap mnuPortconnect { get { return (Bitmap)ResourceManager.GetObject("mnuPortconnect"); } }
        internal static Bitmap mnuPrintOption { get { return (Bitmap)ResourceManager.GetObject("mnuPrintOption"); } }
        internal static Bitmap mnuSendLogo { get { return (Bitmap)ResourceManager.GetObject("mnuSendLogo"); } }
        internal static Bitmap mnuUpgrade { get { return (Bitmap)ResourceManager.GetObject("mnuUpgrade"); } }
        /// <summary>
        /// A new image needs both a resx entry and a property here that uses the same key string.
        /// </summary>
        internal static Bitmap mnuVersion { get { return (Bitmap)ResourceManager.GetObject("mnuVersion"); } }
    }
}
