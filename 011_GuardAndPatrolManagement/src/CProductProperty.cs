/*
 * Describes this product for the license code. The parameterless constructor fills fixed identity
 * strings and loads the display text, tooltip, icon and image from the assembly's embedded
 * resources. The serialization pair writes and reads the same thirteen named values, so a stored
 * copy can be restored without touching resources.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization;

namespace GuardAndPatrolManagement
{
    /// <summary>
    /// This Class Specifies The Characteristics Of This Product
    /// </summary>
    [Serializable]
    public class CProductProperty : LicenseManager.CProductProperties, ISerializable
    {

        public CProductProperty()
        {
            Product = "GuardAndPatrolManagement";
            ProductID = "GuardAndPatrolManagementFullVersion";
            Title = "Guard And Patrol Management Software";
            Version = "2.2.0.0";
            FileVersion = "2.2.0.0";
            Culture = Application.CurrentCulture.DisplayName;
            Company = "Minolin Talbetec Company";
            Copyright = "Copyright © Minolin Talbetec Company 1994-2008";
            ProductDependency = "PersonnelManagement,GuardAndPatrolManagement";
            // Any failure while loading resources, such as a missing entry or a failed cast, shows
            // a message and requests exit. Application.Exit returns normally, so construction
            // still completes, with the four resource-backed members not assigned here.
            try
            {
                // The base name must match the executing assembly's embedded resources. With
                // IgnoreCase off, the keys below must also match in case.
                System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager(@"GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", System.Reflection.Assembly.GetExecutingAssembly());
                resourceManager.IgnoreCase = false;
                // Text and ToolTip both come from the same frmMain entry. If that entry is absent,
                // GetObject yields null and ToString throws, which lands in the catch.
                Text = resourceManager.GetObject("frmMain").ToString();
                ToolTip = resourceManager.GetObject("frmMain").ToString();
                ProductIcon = (System.Drawing.Icon)resourceManager.GetObject("frmMain_Icon");
                ProductImage = (System.Drawing.Image)resourceManager.GetObject("frmMain_Image");
            }
            catch { MessageBox.Show("Resource files not found"); Application.Exit(); }
        }

        #region ISerializable Members


        /// <summary>
        /// Restores each member by key. Every name here must match one written in GetObjectData, or
        /// SerializationInfo throws SerializationException.
        /// </summary>
        public CProductProperty(SerializationInfo info, StreamingContext context)
        {
            Product = info.GetString("Product");
            ProductID = info.GetString("ProductID");
            Title = info.GetString("Title");
            Version = info.GetString("Version");
            FileVersion = info.GetString("FileVersion");
            Culture = info.GetString("Culture");
            Company = info.GetString("Company");
            Copyright = info.GetString("Copyright");
            ProductDependency = info.GetString("ProductDependency");
            Text = info.GetString("Text");
            ToolTip = info.GetString("ToolTip");
            ProductIcon = (System.Drawing.Icon)info.GetValue("ProductIcon", typeof(System.Drawing.Icon));
            ProductImage = (System.Drawing.Image)info.GetValue("ProductImage", typeof(System.Drawing.Image));
        }

        /// <summary>
        /// Writes the same thirteen keys the serialization constructor reads, so a new property
        /// must be added on both sides.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Product", Product);
            info.AddValue("ProductID", ProductID);
            info.AddValue("Title", Title);
            info.AddValue("Version", Version);
            info.AddValue("FileVersion", FileVersion);
            info.AddValue("Culture", Culture);
            info.AddValue("Company", Company);
            info.AddValue("Copyright", Copyright);
            info.AddValue("ProductDependency", ProductDependency);
            info.AddValue("Text", Text);
            info.AddValue("ToolTip", ToolTip);
            info.AddValue("ProductIcon", ProductIcon);
            info.AddValue("ProductImage", ProductImage);
        }

        #endregion
    }
}
