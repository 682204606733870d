// Stand-in for what 012 Setup's frmSetup_Load runs and the repo does not hold: the Windows
// Installer packages Prerequisite\Framework_Setup.msi and Prerequisite\Guard And Patrol
// Management.msi, and the DatabaseInstallationWizard.exe that the framework package installs.
// One program plays the part its file is named after and leaves behind what the chain checks for.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace SetupPackages
{
    static class Program
    {
        const string StudioKey = "Software\\Minolin Talbetec Company\\Minolin Talbetec Studio";

        // The wizard's arguments and the folder under Databases that each one installs from.
        static readonly Dictionary<string, string> WizardDatabases = new Dictionary<string, string>
        {
            { "/framework", "Framework" },
            { "/guardpatrol", "GuardAndPatrol" }
        };

        static int Main(string[] args)
        {
            string self = Assembly.GetEntryAssembly().Location;
            string name = self.Substring(self.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
            // A per-user install: the company folder under the local application data folder.
            string company = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Minolin Talbetec Company");
            string studio = Path.Combine(company, "Minolin Talbetec Studio");
            string wizard = Path.Combine(company, "Database Installation Wizard");

            switch (name)
            {
                case "Framework_Setup.msi":
                    Directory.CreateDirectory(studio);
                    File.WriteAllText(Path.Combine(studio, "Framework.exe"), "Stand-in: the Minolin Talbetec Studio host is not in the repo.\n");
                    Directory.CreateDirectory(wizard);
                    File.Copy(self, Path.Combine(wizard, "DatabaseInstallationWizard.exe"), true);
                    InstallDatabaseFiles(wizard, "Framework");
                    // The install folder as Windows Installer writes it: joined with '\' and ending in one.
                    using (RegistryKey key = Registry.CurrentUser.CreateSubKey(StudioKey))
                        key.SetValue("Path", company + "\\Minolin Talbetec Studio\\");
                    Console.WriteLine("Framework installed in " + studio);
                    return 0;

                case "Guard And Patrol Management.msi":
                    if (!File.Exists(Path.Combine(studio, "Framework.exe")))
                    {
                        Console.Error.WriteLine("Minolin Talbetec Studio is not installed.");
                        return 1603;
                    }
                    File.WriteAllText(Path.Combine(studio, "GuardAndPatrolBusinessLayer.dll"), "Stand-in: the Guard and Patrol business layer.\n");
                    InstallDatabaseFiles(wizard, "GuardAndPatrol");
                    Console.WriteLine("Guard And Patrol Management installed in " + studio);
                    return 0;

                case "DatabaseInstallationWizard.exe":
                    return RunWizard(Path.GetDirectoryName(self), args);
            }
            Console.Error.WriteLine("Copy this program under the name of the package it stands in for: Framework_Setup.msi, Guard And Patrol Management.msi or DatabaseInstallationWizard.exe.");
            return 1;
        }

        /// <summary>
        /// The packages leave their database files read-only, as Windows Installer does with files
        /// copied from read-only media; Setup clears the flag before it runs the wizard.
        /// </summary>
        static void InstallDatabaseFiles(string wizard, string database)
        {
            string folder = Path.Combine(Path.Combine(wizard, "Databases"), database);
            string file = Path.Combine(folder, database + ".txt");
            Directory.CreateDirectory(folder);
            if (File.Exists(file))
                File.SetAttributes(file, FileAttributes.Normal);
            File.WriteAllText(file, "Stand-in: the database files of " + database + ".\n");
            File.SetAttributes(file, FileAttributes.ReadOnly);
        }

        /// <summary>
        /// Installs the databases its arguments name: each needs its folder under Databases, with
        /// no read-only file. Writes what it did to DatabaseInstallationWizard.log beside itself.
        /// </summary>
        static int RunWizard(string folder, string[] args)
        {
            int exitCode = 0;
            using (StreamWriter log = File.AppendText(Path.Combine(folder, "DatabaseInstallationWizard.log")))
            {
                foreach (string arg in args)
                {
                    string database;
                    string files = WizardDatabases.TryGetValue(arg.ToLower(), out database) ? Path.Combine(Path.Combine(folder, "Databases"), database) : null;
                    string result;
                    if (files == null || !Directory.Exists(files))
                        result = "no database files";
                    else if (Array.Exists(Directory.GetFiles(files, "*", SearchOption.AllDirectories), f => (File.GetAttributes(f) & FileAttributes.ReadOnly) != 0))
                        result = "database files are read-only";
                    else
                        result = "installed " + database;
                    if (!result.StartsWith("installed"))
                        exitCode = 1;
                    log.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + arg + ": " + result);
                }
            }
            return exitCode;
        }
    }
}
