/*
 * Tests the folder helpers against real files in a temporary folder unique to each test instance;
 * Dispose deletes it with everything inside. Write makes a file and any folders above it, with the
 * relative path as content, so a copy can be checked by reading it. The tests cover a nested copy,
 * deleting a folder that holds a read-only file, the name-to-path map, and lookup under
 * Application.dataPath.
 */
using System;
using System.IO;
using System.Linq;
using DrateRio.Helper;
using UnityEngine;
using Xunit;

namespace DrateRio.Tests
{
    public class DirectoryHelperTests : IDisposable
    {
        private readonly string m_Root = Path.Combine(Path.GetTempPath(), "DrateRio" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(m_Root))
            {
                Directory.Delete(m_Root, true);
            }
        }

        private string Write(string relativePath)
        {
            string path = Path.Combine(m_Root, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, relativePath);
            return path;
        }

        [Fact]
        public void CopyFolderCopiesNestedFoldersAndRefusesAnExistingFile()
        {
            Write("src/a.txt");
            Write("src/sub/deep/b.txt");
            string dest = Path.Combine(m_Root, "out/copy");

            DirectoryHelper.CopyFolder(Path.Combine(m_Root, "src"), dest);

            Assert.Equal("src/a.txt", File.ReadAllText(Path.Combine(dest, "a.txt")));
            Assert.Equal("src/sub/deep/b.txt", File.ReadAllText(Path.Combine(dest, "sub/deep/b.txt")));
            // A second copy into the now existing destination must throw IOException.
            Assert.Throws<IOException>(() => DirectoryHelper.CopyFolder(Path.Combine(m_Root, "src"), dest));
        }

        [Fact]
        public void DeleteFolderRemovesReadOnlyFilesAndSubfolders()
        {
            // Made read-only so the delete is checked against such a file too.
            File.SetAttributes(Write("gone/locked.txt"), FileAttributes.ReadOnly);
            Write("gone/sub/c.txt");

            DirectoryHelper.DeleteFolder(Path.Combine(m_Root, "gone"));

            Assert.False(Directory.Exists(Path.Combine(m_Root, "gone")));
        }

        [Fact]
        public void DirectorMapsNamesToRelativePathsKeepingTheFirst()
        {
            Write("Idle.anim");
            Write("A/Walk.anim");
            Write("B/Walk.anim.meta");
            Write("LICENSE");
            // Enumeration order is not fixed, so the test reads which of A and B comes first
            // instead of assuming it. That folder supplies the Walk entry.
            string first = new DirectoryInfo(m_Root).GetFileSystemInfos().First(info => info is DirectoryInfo).Name;

            var map = DirectoryHelper.Director(m_Root);

            // There are three keys: extensions are dropped, LICENSE keeps its name, and the two
            // Walk files share one key.
            Assert.Equal(3, map.Count);
            Assert.Equal("Idle", map["Idle"]);
            Assert.Equal("LICENSE", map["LICENSE"]);
            Assert.Equal(first + "/Walk", map["Walk"]);
        }

        [Fact]
        public void GetPathGivesThePathUnderDataPathWithoutExtension()
        {
            // Records whether Assets existed before, so the cleanup removes Assets only if this
            // test created it, and otherwise only its own folder.
            bool made = !Directory.Exists(Application.dataPath);
            string folder = Path.Combine(Application.dataPath, Path.GetFileName(m_Root));
            Directory.CreateDirectory(Path.Combine(folder, "Animations"));
            File.WriteAllText(Path.Combine(folder, "Animations/WalkingForward.anim"), "");
            File.WriteAllText(Path.Combine(folder, "Animations/LICENSE"), "");
            try
            {
                Assert.Equal(Path.GetFileName(m_Root) + "/Animations/WalkingForward", DirectoryHelper.GetPath("WalkingForward"));
                Assert.Equal(Path.GetFileName(m_Root) + "/Animations/LICENSE", DirectoryHelper.GetPath("LICENSE"));
                // A random name that no file has must give null.
                Assert.Null(DirectoryHelper.GetPath("Nothing" + Guid.NewGuid().ToString("N")));
            }
            finally
            {
                Directory.Delete(made ? Application.dataPath : folder, true);
            }
        }
    }
}
