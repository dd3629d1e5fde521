/*
 * Copies, deletes and walks folder trees on disk. It also maps file names to paths relative to a
 * root. CopyFolder and DeleteFolder recurse through each subfolder. Director collects every file
 * under a root into one shared dictionary. GetPath searches the project's data folder depth-first
 * and stops at the first file whose name matches. Both path functions drop the extension and
 * return forward-slash paths.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace DrateRio.Helper
{
    /// <summary>
    /// 关于拷贝对象的帮助
    /// </summary>
    public static class DirectoryHelper
    {
        /// <summary>
        /// 拷贝整个文件夹
        /// </summary>
        /// <param name="sourceFolder">来源路径，.../Project/DirAssets/MyAssets/XXX</param>
        /// <param name="destFolder">目标路径</param>
        public static void CopyFolder(string sourceFolder, string destFolder)
        {
            // Creating the target first lets the recursion below work on destination folders that
            // do not exist yet.
            if (!Directory.Exists(destFolder))
            {
                Directory.CreateDirectory(destFolder);
            }
            //文件
            string[] files = Directory.GetFiles(sourceFolder);

            foreach (string file in files)
            {
                string name = Path.GetFileName(file);
                string dest = Path.Combine(destFolder, name);
                // File.Copy without an overwrite flag throws if a file with that name already
                // exists at the destination.
                File.Copy(file, dest);//复制文件
            }
            //文件夹
            string[] folders = Directory.GetDirectories(sourceFolder);
            foreach (string folder in folders)
            {
                string name = Path.GetFileName(folder);
                string dest = Path.Combine(destFolder, name);
                // Each subfolder is copied recursively into a folder of the same name under the
                // target.
                CopyFolder(folder, dest);//构建目标路径,递归复制文件
            }
        }

        /// <summary>
        /// 删除整个文件夹，小心使用
        /// </summary>
        public static void DeleteFolder(string dir)
        {
            // Files are deleted first and subfolders are emptied recursively, because
            // Directory.Delete without the recursive flag fails on a folder that is not empty.
            foreach (string d in Directory.GetFileSystemEntries(dir))
            {
                if (File.Exists(d))
                {
                    FileInfo fi = new FileInfo(d);
                    if (fi.Attributes.ToString().IndexOf("Readonly") != 1)
                        fi.Attributes = FileAttributes.Normal;
                    File.Delete(d);//直接删除其中的文件 
                }
                else
                {
                    DeleteFolder(d);
                    //递归删除子文件夹
                }
            }
            // By this point every entry has been removed, so the now-empty folder itself can be
            // deleted.
            Directory.Delete(dir);
            //删除已空文件夹
        }

        /// <summary>
        /// 遍历文件夹
        /// 遍历所选的文件夹的所有子文件夹内的文件
        /// </summary>
        /// <param name="path">要遍历的目录</param>
        /// <param name="map">拿出来的字典</param>
        /// <param name="dir">遍历目录时需要的参数</param>
        public static Dictionary<string, string> Director(string path, Dictionary<string, string> map = null, string dir = null)
        {
            // The first call starts at path. Recursive calls pass the subfolder in dir but keep
            // the original path, so every value stays relative to the same root.
            if (dir == null)
                dir = path;
            if (map == null)
            {
                map = new Dictionary<string, string>();
            }

            var directory = new DirectoryInfo(dir);
            FileSystemInfo[] fileSysInfos = directory.GetFileSystemInfos();

            foreach (FileSystemInfo fileSysInfo in fileSysInfos)
            {
                if (fileSysInfo is DirectoryInfo)
                {
                    // The same dictionary is passed down, so all levels add to one map.
                    Director(path, map, fileSysInfo.FullName);
                }
                else
                {
                    // The key is the name up to the first dot, so "Run.anim.meta" gives "Run".
                    string key = fileSysInfo.Name.Split('.')[0];
                    string value = fileSysInfo.FullName.Replace("\\", "/");
                    // The root is found inside the forward-slash full name, and the text after it
                    // plus one separator is kept. With root "C:/A", the file "C:/A/Anim/Run.fbx"
                    // becomes "Anim/Run.fbx" and then "Anim/Run".
                    value = value.Replace("\\", "/").Substring(value.IndexOf(path) + path.Length+1);
                    value = value.Substring(0, value.Length - fileSysInfo.Name.Length) + key;
                    // Keys that come up again keep their first entry. For example, "Run.fbx" and
                    // "Run.fbx.meta" share the key "Run", so only one is kept.
                    if (!map.ContainsKey(key))
                    {
                        map.Add(key, value);
                    }
                }
            }
            return map;
        }

        /// <summary>
        /// 通过文件名获得路径
        /// 
        /// 不能有相同的文件名，如果相同无法使用
        /// 
        /// 示例代码
        /// DirectoryHelper.GetPath("WalkingForward");
        /// 程序会自动返回对应的动画文件的路径，返回值，Resources/Animations/MainPlay/WalkingForward
        /// </summary>
        public static string GetPath(string FileName, string dir = null)
        {
            // With no folder given, the search starts at Application.dataPath, and paths are made
            // relative to it.
            if (dir == null)
                dir = Application.dataPath;

            var directory = new DirectoryInfo(dir);
            FileSystemInfo[] fileSysInfos = directory.GetFileSystemInfos();

            foreach (FileSystemInfo fileSysInfo in fileSysInfos)
            {
                if (fileSysInfo is DirectoryInfo)
                {
                    // A match deeper in the tree ends the whole search. The result depends on the
                    // order in which entries are listed.
                    string found = GetPath(FileName, fileSysInfo.FullName);
                    if (found != null)
                    {
                        return found;
                    }
                }
                else
                {
                    if (fileSysInfo.Name.Split('.')[0] == FileName)
                    {
                        string value = fileSysInfo.FullName.Replace("\\", "/");
                        // With dataPath ".../Assets", the file ".../Assets/Resources/Walk.anim"
                        // becomes "Resources/Walk".
                        value = value.Replace("\\", "/").Substring(value.IndexOf(Application.dataPath) + Application.dataPath.Length+1);
                        value = value.Substring(0, value.Length - fileSysInfo.Name.Length) + FileName;
                        return value;
                    }
                }
            }
            // If no file matches anywhere in this subtree, the result is null.
            return null;
        }
    }
}
