/*
 * Runs a chained installation as soon as the form loads, without user input. It installs the
 * framework package, then the product package, prepares the database folder, runs the database
 * wizard elevated, and finally configures MSDTC and the current user's regional settings. Each
 * stage starts only if the previous installer exited with code zero and the expected files exist
 * under the install path read from the registry. Every path ends by closing the form, which ends
 * the application.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;
using System.ServiceProcess;
using Microsoft.Win32;
using System.IO;
using System.Security.AccessControl;

namespace Setup
{
    public partial class frmSetup : Form
    {
        /// <summary>
        /// Shared by every stage of the load handler so the final Close and the catch block can
        /// release whichever process ran last; it stays null until the first Process.Start.
        /// </summary>
        Process p;
        public frmSetup()
        {
            InitializeComponent();
        }

        private void frmSetup_Load(object sender, EventArgs e)
        {
            string currentPath = Application.StartupPath + "\\";
            string lastPath = "";
            try
            {
                // The key is opened read-only and looked up in the machine hive first, then in the
                // current user hive; this read happens before the framework installer runs, so it
                // holds whatever path was stored before this run.
                RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\Minolin Talbetec Company\\Minolin Talbetec Studio", false);
                if (key == null)
                    key = Registry.CurrentUser.OpenSubKey("Software\\Minolin Talbetec Company\\Minolin Talbetec Studio", false);
                if (key != null)
                    lastPath = key.GetValue("Path").ToString().Trim();

                //============================================================ Framework Setup
                p = Process.Start((Application.StartupPath + "\\Prerequisite\\Framework_Setup.msi"));
                // Blocks inside the Load event, so the form window is not shown while each
                // installer runs.
                p.WaitForExit();

                // Any nonzero exit code skips every later stage and goes straight to closing.
                if (p.ExitCode == 0)
                {
                    key = Registry.LocalMachine.OpenSubKey("Software\\Minolin Talbetec Company\\Minolin Talbetec Studio", false);
                    if (key == null)
                        key = Registry.CurrentUser.OpenSubKey("Software\\Minolin Talbetec Company\\Minolin Talbetec Studio", false);
                    // If the key is still missing after a successful framework install, the else
                    // branch reruns only the product package, and only when its business layer DLL
                    // exists under the path read at the start.
                    if (key != null)
                    {
                        currentPath = key.GetValue("Path").ToString().Trim();
                        if (File.Exists(currentPath + "\\Framework.exe"))
                        {
                            // Example: if Path is C:\Apps followed by the studio folder and a
                            // trailing backslash, removing that segment leaves C:\Apps, the folder
                            // expected to hold the Database Installation Wizard; a Path without
                            // the trailing separator is left unchanged.
                            currentPath = currentPath.Replace("\\Minolin Talbetec Studio\\", "");

                            if (File.Exists(currentPath + "\\Database Installation Wizard\\DatabaseInstallationWizard.exe"))
                            {
                                // Grants Everyone full control on the parent folder, inherited by
                                // all its files and subfolders, before the product package
                                // installs into it.
                                SetPermissions(currentPath);

                                //============================================================ Guard And Patrol Management Setup
                                p = Process.Start((Application.StartupPath + "\\Prerequisite\\Guard And Patrol Management.msi"));
                                p.WaitForExit();

                                //========================================================= Insert Databases
                                if (p.ExitCode == 0)
                                {
                                    // Reads Path again because currentPath was cut down to the
                                    // parent folder above; the same key object opened before the
                                    // product install is reused.
                                    currentPath = key.GetValue("Path").ToString().Trim();
                                    if (File.Exists(currentPath + "\\GuardAndPatrolBusinessLayer.dll"))
                                    {
                                        currentPath = currentPath.Replace("\\Minolin Talbetec Studio\\", "");

                                        if (File.Exists(currentPath + "\\Database Installation Wizard\\DatabaseInstallationWizard.exe"))
                                        {
                                            //================================================ Remove Read Only Attribute
                                            DirectoryInfo myActiveDirectory = new DirectoryInfo(@"" + currentPath + "\\Database Installation Wizard\\Databases");
                                            RemoveReadOnlyFlag(myActiveDirectory);

                                            //====================================================== Execute DatabaseInstallationWizard.exe
                                            ProcessStartInfo s = new ProcessStartInfo();
                                            s = new ProcessStartInfo();
                                            // The runas verb asks Windows to start the wizard
                                            // elevated.
                                            s.Verb = "runas";
                                            s.FileName = currentPath + "\\Database Installation Wizard\\DatabaseInstallationWizard.exe";
                                            s.Arguments = "/framework /guardpatrol";
                                            s.WindowStyle = ProcessWindowStyle.Normal;

                                            //Creates new process with the specified starting parameters.
                                            p = Process.Start(s);
                                            p.WaitForExit();
                                            p.Close();

                                            //===================================== Auto Start MSDTC
                                            StartMSDTC();

                                            //================================ Regional Setting
                                            RegionalSetting();
                                        }
                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show("The DatabaseInstallationWizard.exe does not exist. \nPlease repair Minolin Talbetec Studio.", "Guard And Patrol Management Installation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                                            p.Close();
                                        }

                                    }
                                }
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("The DatabaseInstallationWizard.exe does not exist. \nPlease repair Minolin Talbetec Studio.", "Guard And Patrol Management Installation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                                p.Close();
                            }
                        }
                    }
                    else
                        if (File.Exists(lastPath + "\\GuardAndPatrolBusinessLayer.dll"))
                        {
                            //============================================================ Guard And Patrol Management Setup
                            p = Process.Start((Application.StartupPath + "\\Prerequisite\\Guard And Patrol Management.msi"));
                            p.WaitForExit();
                            p.Close();
                        }
                }
                // Closing the form ends Application.Run in Program.Main, so setup exits once the
                // sequence finishes or stops early.
                p.Close();
                Close();
            }
            catch (Exception)
            {
                // Every failure in the sequence, such as a missing installer file or a denied
                // registry access, ends here with this message.
                MessageBox.Show("Please run setup as administrator.");
                if (p != null)
                    p.Close();
                Close();
            }
        }

        /// <summary>
        /// Adds one allow rule to the folder's existing access list; a failure is only shown to the
        /// user, and the installation continues.
        /// </summary>
        private void SetPermissions(string dirPath)
        {
            try
            {
                string user = "Everyone";
                // ObjectInherit with ContainerInherit and no propagation limits applies the rule
                // to the folder, its subfolders and its files.
                FileSystemAccessRule writing = new FileSystemAccessRule(user, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow);

                DirectoryInfo dInfo = new DirectoryInfo(dirPath);
                DirectorySecurity dSecurity = dInfo.GetAccessControl();
                dSecurity.AddAccessRule(writing);
                dInfo.SetAccessControl(dSecurity);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Walks the tree depth first, setting each folder and file to Normal, which clears every
        /// other attribute too; a null directory does nothing.
        /// </summary>
        private void RemoveReadOnlyFlag(DirectoryInfo drct)
        {
            if (drct != null)
            {
                drct.Attributes = FileAttributes.Normal;
                foreach (FileInfo info in drct.GetFiles())
                {
                    info.Attributes = FileAttributes.Normal;
                }
                foreach (DirectoryInfo info2 in drct.GetDirectories())
                {
                    RemoveReadOnlyFlag(info2);
                }
            }
        }

        /// <summary>
        /// Uses WMI to make the MSDTC service start automatically at boot, then starts it now
        /// through ServiceController if it is stopped or stopping.
        /// </summary>
        private void StartMSDTC()
        {
            var path = "Win32_Service.Name='MSDTC'";
            var serPath = new ManagementPath(path);
            var ser = new ManagementObject(serPath);
            object[] objs = new object[1];
            objs[0] = "Automatic";
            ser.InvokeMethod("ChangeStartMode", objs);

            ServiceController ss = new ServiceController("MSDTC");
            if (ss.Status.Equals(ServiceControllerStatus.Stopped) || ss.Status.Equals(ServiceControllerStatus.StopPending))
            {
                ss.Start();
            }
            ss.Refresh();
        }

        //********************************************************************** Regional Setting
        private void RegionalSetting()
        {
            // Opens the current user's International key writable and overwrites its decimal
            // separator, language, short date format, calendar type and locale name, all stored as
            // strings.
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Control Panel\\International", true);
            key.SetValue("sDecimal", ".");
            key.SetValue("sLanguage", "FAR");
            key.SetValue("sShortDate", "MM/dd/yyyy");
            key.SetValue("iCalendarType", "2");
            key.SetValue("LocaleName", "fa-IR");
        }
    }
}
