/*
 * Sets up an isolated environment for the tests: one temporary folder per test run, a fresh
 * database per test, and helpers that build stamp lines and write them to files. The assembly
 * attribute turns off parallel test runs, since Fresh rewrites the static Config values that every
 * test reads.
 */
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolbeTor.Tests
{
    /// <summary>
    /// Points Config at a temporary folder (never /usr/share/LabelHub) with a fresh database.
    /// </summary>
    internal static class TestEnv
    {
        internal static readonly string Folder = Path.Combine(Path.GetTempPath(), "solbetor-tests-" + Guid.NewGuid().ToString("N"));

        internal static void Fresh()
        {
            Directory.CreateDirectory(Folder);
            Config.AppDataFolder = Folder;
            Config.ConfigFilePath = Path.Combine(Folder, "esconfig.xml");
            // A new Guid-named database file on every call keeps tests from seeing each other's
            // data.
            Config.DbFile = "Filename=" + Path.Combine(Folder, Guid.NewGuid().ToString("N") + ".ldb") + ";Connection=shared";
            Config.LoadDefaults();
        }

        /// <summary>A new-format stamp code whose serial number is serial.</summary>
        internal static string NewCode(long serial) => "101" + serial.ToString("D11") + new string('A', 136);

        internal static string DataMatrix(long serial) => "101-" + serial.ToString("D11") + new string('7', 18);

        internal static string Pdf(long serial) => serial.ToString("D11") + new string('B', 57);

        internal static string WriteFile(params string[] lines)
        {
            // Each call gets its own Guid name, so written files never overwrite each other.
            string path = Path.Combine(Folder, Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(path, lines);
            return path;
        }
    }
}
