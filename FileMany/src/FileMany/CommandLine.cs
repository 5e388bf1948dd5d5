/*
 * Reads the process command line once, in the constructor, into options: a project to open, a
 * semicolon-separated folder list, a log file name, and flags to hide the window, exit after the
 * search and delete duplicates. Switches match case-insensitively while their values keep their
 * case, and Enable only records that any argument was given at all.
 */
using System;

namespace FileMany
{
    class CommandLine
    {
        /// <summary>
        /// 是否有命令传入，或者期望使用
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// 要打开的工程
        /// </summary>
        public string Project { get; set; }

        /// <summary>
        /// 要打开的目录
        /// </summary>
        public string[] Folders { get; set; }

        /// <summary>
        /// 输出日志到指定的文件
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 隐藏主窗口
        /// </summary>
        public bool Hide { get; set; }

        /// <summary>
        /// 搜索完毕后退出
        /// </summary>
        public bool Exit { get; set; }

        /// <summary>
        /// 搜索到重复文件后，删除所有重复文件，只保留一份
        /// </summary>
        public bool Delete { get; set; }

        /// <summary>
        /// With nothing beyond the program path, every option keeps the default set here, and
        /// Folders stays null because it is never assigned.
        /// </summary>
        public CommandLine()
        {
            Enable = false;
            Hide = false;
            Exit = false;
            Delete = false;
            Project = "";
            FileName = ""; 

            string[] args = Environment.GetCommandLineArgs();
            if (args.Length > 1)
            {
                Enable = true;
            }
            else
            {
                return;
            }

            // Index 0, the program path, is compared like any other argument; unrecognised words
            // are passed over, and a repeated switch overwrites its earlier value.
            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i].ToLower();
                if (arg != "-project" &&
                    arg != "-folder" &&
                    arg != "-hide" &&
                    arg != "-exit" &&
                    arg != "-output" &&
                    arg != "-delete")
                {
                    continue;
                }

                // A switch that takes a value but ends the line has none, and is skipped.
                if ((arg == "-project" || arg == "-folder" || arg == "-output") && i + 1 >= args.Length)
                {
                    break;
                }

                switch (arg)
                {
                    case "-project":
                        //工程从参数二开始，表示要打开的工程
                        Project = (args[++i]);
                        break;
                    case "-folder":
                        // Reading args[++i] consumes the value, so the loop never also tests it as
                        // a switch.
                        string folderlist = args[++i];
                        // Empty pieces are dropped: "C:\a;;C:\b;" gives exactly two folders.
                        Folders = folderlist.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                        break;
                    case "-hide":
                        Hide = true;
                        break;
                    case "-exit":
                        Exit = true;
                        break;
                    case "-output":
                        FileName = (args[++i]);
                        break;
                    case "-delete":
                        Delete = true;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
