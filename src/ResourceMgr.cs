/*
 * Looks up strings and objects in the assembly's embedded resource table through one shared,
 * lazily created ResourceManager. String lookups use the current thread's culture and fall back to
 * the requested key.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Threading;

namespace ResourceClassLibrary
{
    public static class ResourceMgr
    {
        private static ResourceManager stringResourceManager;
        public static ResourceManager StringResourceManager
        {
            get
            {
                if (stringResourceManager == null)
                {
                    // Created on first access; assigning the property replaces it for every later
                    // lookup.
                    stringResourceManager = new ResourceManager("ResourceClassLibrary.Properties.Resources", Assembly.GetExecutingAssembly());
                }
                return stringResourceManager;
            }
            set { stringResourceManager = value; }
        }

        public static object GetObject(string name)
        {
            return StringResourceManager.GetObject(name);
        }

        public static string GetString(string name)
        {
            string stringResource = StringResourceManager.GetString(name, Thread.CurrentThread.CurrentCulture);
            // A missing entry returns its key, e.g. "Title" yields "Title", rather than null.
            return stringResource ?? name;
        }
        public static string GetStringFormatted(string name)
        {
            string stringResource = GetString(name);

            if (stringResource != null)
            {
                // The escape text "\r\n" is replaced first; otherwise it would become two line
                // breaks.
                stringResource = stringResource.Replace(@"\r\n", Environment.NewLine);
                stringResource = stringResource.Replace(@"\r", Environment.NewLine);
                stringResource = stringResource.Replace(@"\n", Environment.NewLine);
            }

            return stringResource;
        }
    }
}
