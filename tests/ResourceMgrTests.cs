/*
 * Checks the static ResourceMgr lookups: known names return their values, missing names return the
 * name for strings or null for objects, and a plugged-in manager is used until reset to null.
 */
using System;
using System.Resources;
using Xunit;

namespace ResourceClassLibrary.Tests
{
    public class ResourceMgrTests
    {
        [Fact]
        public void GetStringReadsTheLibrarySet()
        {
            Assert.Equal("Hello", ResourceMgr.GetString("Greeting"));
        }

        [Fact]
        public void GetStringFallsBackToTheName()
        {
            Assert.Equal("NoSuchName", ResourceMgr.GetString("NoSuchName"));
        }

        [Fact]
        public void GetStringFormattedTurnsMarkersIntoLineBreaks()
        {
            string nl = Environment.NewLine;
            // Environment.NewLine keeps the expected text right on every platform.
            Assert.Equal("One" + nl + "Two" + nl + "Three" + nl + "Four", ResourceMgr.GetStringFormatted("Lines"));
        }

        [Fact]
        public void GetObjectReadsTheLibrarySet()
        {
            Assert.Equal("Hello", ResourceMgr.GetObject("Greeting"));
        }

        [Fact]
        public void GetObjectIsNullForAMissingName()
        {
            Assert.Null(ResourceMgr.GetObject("NoSuchName"));
        }

        [Fact]
        public void CallsReadThroughAPluggedInManagerUntilItIsReset()
        {
            // This base name has no resources, so any lookup throws, showing that calls use this
            // manager.
            ResourceMgr.StringResourceManager = new ResourceManager("NoSuchSet", typeof(ResourceMgrTests).Assembly);
            try
            {
                Assert.Throws<MissingManifestResourceException>(() => ResourceMgr.GetString("Greeting"));
                Assert.Throws<MissingManifestResourceException>(() => ResourceMgr.GetObject("Greeting"));
            }
            finally
            {
                // The manager is shared static state, so it is reset in finally even when an
                // assertion fails.
                ResourceMgr.StringResourceManager = null;
            }
            Assert.Equal("Hello", ResourceMgr.GetString("Greeting"));
        }
    }
}
