// Stand-in for the Windows SideShow platform and its devices (Microsoft.SideShow.dll, which runs on
// Windows only). It holds only the members that MySideShowGadget calls. Registration is kept in the
// registry as the platform keeps it, one key per gadget Guid; the "device" stores each content it
// receives as a file named by its content id, in the folder SIDESHOW_DEVICE_PATH/{gadget Guid}.
using System;
using System.Drawing;
using System.IO;
using System.Xml;
using Microsoft.Win32;

namespace Microsoft.SideShow
{
    public enum GadgetCachePolicies { KeepNewest }

    [Flags]
    public enum ImageContentTransforms { None = 0 }

    public sealed class GadgetRegistration
    {
        const string sGadgetsKey = @"SOFTWARE\Microsoft\SideShow\Gadgets\";

        private GadgetRegistration() { }

        static RegistryKey Root(bool registerForAllUsers)
        {
            return registerForAllUsers ? Registry.LocalMachine : Registry.CurrentUser;
        }

        public static void Register(bool registerForAllUsers, Guid gadgetId, Guid endpoint, string friendlyName,
            string startCommand, string iconPath, bool onlineOnly, GadgetCachePolicies cachePolicy, Guid? propertyPage)
        {
            using (RegistryKey rkGadget = Root(registerForAllUsers).CreateSubKey(sGadgetsKey + gadgetId.ToString("B")))
            {
                rkGadget.SetValue("Endpoints", new string[] { endpoint.ToString("B") }, RegistryValueKind.MultiString);
                rkGadget.SetValue("FriendlyName", friendlyName);
                if (startCommand != null) rkGadget.SetValue("StartCommand", startCommand);
                if (iconPath != null) rkGadget.SetValue("Icon", iconPath);
                rkGadget.SetValue("OnlineOnly", onlineOnly ? 1 : 0, RegistryValueKind.DWord);
                rkGadget.SetValue("CachePolicy", (int)cachePolicy, RegistryValueKind.DWord);
                if (propertyPage != null) rkGadget.SetValue("PropertyPage", propertyPage.Value.ToString("B"));
            }
            Root(registerForAllUsers).Flush();
        }

        public static void Unregister(bool registerForAllUsers, Guid gadgetId)
        {
            Root(registerForAllUsers).DeleteSubKeyTree(sGadgetsKey + gadgetId.ToString("B"), false);
            Root(registerForAllUsers).Flush();
        }
    }
}

namespace Microsoft.SideShow.SimpleContentFormat
{
    public class ScfSideShowGadget : IDisposable
    {
        public static readonly Guid ScfEndpointId = new Guid("{A9A5353F-2D4B-47ce-93EE-759F3A7DDA4F}");
        public static readonly int HomePageContentId = 1;

        readonly string m_sDevicePath;

        public ScfSideShowGadget(Guid gadgetId)
        {
            string sRoot = Environment.GetEnvironmentVariable("SIDESHOW_DEVICE_PATH")
                ?? Path.Combine(Path.GetTempPath(), "sideshow-device");
            m_sDevicePath = Path.Combine(sRoot, gadgetId.ToString("B"));
            Directory.CreateDirectory(m_sDevicePath);
        }

        /// <summary>Sends one Simple Content Format page; its id is read from the page itself.</summary>
        public void AddContent(string content)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.LoadXml(content);
            string sId = ((XmlElement)xDoc.DocumentElement.FirstChild).GetAttribute("id");
            File.WriteAllText(Path.Combine(m_sDevicePath, sId), content);
        }

        /// <summary>Sends an image, stored in the format it was given in.</summary>
        public void AddContent(int contentId, ImageContentTransforms imageConversionFlags, Image image)
        {
            image.Save(Path.Combine(m_sDevicePath, contentId.ToString()), image.RawFormat);
        }

        public void Dispose() { }
    }
}
