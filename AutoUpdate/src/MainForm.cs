/*
 * Updates the installed program before starting it. Once the form is shown, it reads the local
 * version from version.dat and fetches the update list from the server. It then picks the files
 * listed after the first start marker newer than that version and downloads them one at a time.
 * Each file is saved as a ".download" copy, which replaces the installed file only after it has
 * fully arrived. A one-second timer, sharing the index field with the download methods, starts
 * each next file. Finishing, an empty list and the caught failures all launch _LabelEditor.exe and
 * exit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Net;          

namespace AutoUpdate
{
    public partial class MainForm : Form
    {
        List<string> strListUpdateHistory;
        /// <summary>
        /// Holds the file paths left after the tags are stripped, and index walks through them in
        /// order.
        /// </summary>
        List<string> strListUpdateNeed;

        WebClient webClientUpdateServerConnector;
        Uri urlServer;
        Uri urlUpdateInfoFile;
        Stream streamUpdateInfo;
        /// <summary>
        /// Position in strListUpdateNeed of the file in progress, shared by Timer_Tick,
        /// FileDownLoadOneFileAsync and DownloadFileCompleted.
        /// </summary>
        int index;
        Timer timer;          // 시간 체크
        DirectoryInfo dirinfoCurrentDir;
        string strClientVersion = null;


        /// <summary>
        /// The value 1 passed as nCmdShow is SW_SHOWNORMAL, a normal visible window.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Kernel32.dll")]
        public static extern UInt32 WinExec( String Path, UInt32 nCmdShow );

        public MainForm()
        {

            // The timer stays stopped until a download completes, and its tick then starts the
            // next file.
            timer = new Timer();
            timer.Interval = 1000;
            timer.Tick += new EventHandler(Timer_Tick);

            InitializeComponent();
        }

        public void Timer_Tick(Object sender, EventArgs eArgs)
        {
            if (sender != timer)
                return;

            // Stopping first means each completion gives exactly one tick, so index advances once
            // per file.
            timer.Stop();

            FileDownLoadOneFileAsync(++index);

            // After the last file, ++index equals Count, and the call above only fills the total
            // bar before the program is launched here.
            if (index >= strListUpdateNeed.Count)
            {
                WinExec("_LabelEditor.exe", 1);     // 프로그램 구동
                Application.Exit();
            }
        }

        private void SetStatus(int option)
        {
        }

        private void DownloadProgressChanged(Object sender, DownloadProgressChangedEventArgs e)
        {
            progressBarFile.Value = e.ProgressPercentage;       // 다운로드중인 파일의 진행 상태
        }

        private void DownloadFileCompleted(Object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // 다운로드가 완료된 경우 (응답에 길이가 없어도 옴)
            try
            {
                // Rethrowing sends a failed download to the catch, which deletes the partial file
                // and launches the program without further updates.
                if (e.Error != null)
                    throw e.Error;
                // UserState is the final path given to DownloadFileAsync, and overwrite true
                // replaces the installed file.
                File.Copy(e.UserState + ".download", (string)e.UserState, true);     // 다 받은 파일만 설치된 파일 위에 씀
                File.Delete(e.UserState + ".download");
            }
            catch (System.Exception ex)
            {
                ex.ToString();
                File.Delete(e.UserState + ".download");
                WinExec("_LabelEditor.exe", 1);     // 프로그램 구동
                Application.Exit();
                return;
            }

            if (index < strListUpdateNeed.Count)
            {
               progressBarFile.Value = 0;
            }
            else
            {
                LbFileName.Text = "업데이트 완료";
                SetStatus(3);
            }
            // Restarting the timer lets Timer_Tick start the next file one second later.
            timer.Start();
        }

        private bool FileDownLoadOneFileAsync(int pIndex)
        {
            if (pIndex >= strListUpdateNeed.Count)
            {
                progressBarTotal.Value = progressBarTotal.Maximum;
                return false;
            }

            try
            {
                SetStatus(2);
                WebClient webClientDownLoader = new WebClient();
                // Each file is fetched from its listed path with ".html" appended, so "bin/a.dll"
                // comes from the server folder as "bin/a.dll.html".
                Uri url = new Uri(urlServer.ToString() + strListUpdateNeed[pIndex] + ".html");        // 다운로드할 파일이 있는 웹 주소

                // GetFullPath collapses ".." segments. With base "C:\App\", an entry "..\x.exe"
                // resolves to "C:\x.exe", fails the prefix test and lands in the catch. The
                // trailing separator stops "C:\AppX" from matching.
                string strBaseDir = Path.GetFullPath(dirinfoCurrentDir.FullName).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string strDestFilePath = Path.GetFullPath(dirinfoCurrentDir.FullName + "\\" + strListUpdateNeed[pIndex]);     // 내가 저장할 경로
                if (!strDestFilePath.StartsWith(strBaseDir, StringComparison.OrdinalIgnoreCase))
                    throw new InvalidDataException("Update file path is outside the program folder: " + strListUpdateNeed[pIndex]);
                FileInfo fileInfoSave = new FileInfo(strDestFilePath);
                if (!fileInfoSave.Directory.Exists)       // 폴더가 존재하지 않으면 생성
                    fileInfoSave.Directory.Create();

                LbFileName.Text = "파일 명: " + strListUpdateNeed[pIndex];

                webClientDownLoader.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DownloadProgressChanged);
                webClientDownLoader.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(DownloadFileCompleted);
                // The third argument is the user state that DownloadFileCompleted reads back as
                // the final path.
                webClientDownLoader.DownloadFileAsync(url, strDestFilePath + ".download", strDestFilePath);      // 받는 중에는 설치된 파일을 그대로 둠

                // Maximum is the file count, so this value counts the files started so far.
                progressBarTotal.Value = pIndex+1;
            }
            catch(System.Exception e)
            {
                e.ToString();
                WinExec("_LabelEditor.exe", 1);     // 프로그램 구동
                Application.Exit();
            }

            return true;
        }

        private void StartDownload()
        {
            progressBarTotal.Maximum = strListUpdateNeed.Count;
            // This is integer division, so three files give 33. LoadAutoUpdateList calls this only
            // with at least one file.
            progressBarTotal.Step = 100 / strListUpdateNeed.Count;

            FileDownLoadOneFileAsync(0);
        }

        protected List<string> GetUpdateNeededFiles(List<string> pstrListUpdateHis, string pstrClientVersion)
        {
            List<string> strListDownloadTarget = new List<string>();     //업데이트해야할 파일 리스트

            int i = 0;
            for (; i < pstrListUpdateHis.Count; i++)
            {
                string str = pstrListUpdateHis[i];
                string strStartVersion = "";

                int iIndex = str.IndexOf("[Start:");
                if (iIndex >= 0)    // 시작시점 찾기
                {
                    strStartVersion = str.Substring(7, str.Length - 7 - 1);

                    char []c = new char[] { '.' };

                    long iUpdateListVersion;
                    long iClientVersion;

                    string[] strValues;
                    strValues = pstrClientVersion.Split(c);
                    iClientVersion = long.Parse(strValues[0]) * 1000 * 1000 * 1000;
                    iClientVersion += int.Parse(strValues[1]) * 1000 * 1000;
                    iClientVersion += int.Parse(strValues[2]) * 1000;
                    iClientVersion += int.Parse(strValues[3]);

                    strValues = strStartVersion.Split(c);
                    iUpdateListVersion = long.Parse(strValues[0]) * 1000 * 1000 * 1000;
                    iUpdateListVersion += int.Parse(strValues[1]) * 1000 * 1000;
                    iUpdateListVersion += int.Parse(strValues[2]) * 1000;
                    iUpdateListVersion += int.Parse(strValues[3]);

                    // i stays at the first Start line newer than the client, and only Update lines
                    // after it are collected. If none is newer, i reaches Count and the result is
                    // empty.
                    if (iClientVersion < iUpdateListVersion)
                        break;
                }
            }

            string strStartTag = "[Update:";

            for (; i < pstrListUpdateHis.Count; i++)
            {
                // Whole lines are compared, so a file listed under two newer Start markers is
                // downloaded once.
                if (strListDownloadTarget.IndexOf(pstrListUpdateHis[i]) < 0
                    && pstrListUpdateHis[i].IndexOf(strStartTag) >= 0)
                {
                    strListDownloadTarget.Add(pstrListUpdateHis[i]);   // 업데이트해야할 파일이 확실한 경우 리스트에 추가
                }
            }

            // Strips "[Update:" and the last character, so "[Update:bin/a.dll]" gives "bin/a.dll".
            for(i = 0; i < strListDownloadTarget.Count; i++)
                strListDownloadTarget[i] = strListDownloadTarget[i].Substring(strStartTag.Length,
                                                            strListDownloadTarget[i].Length - strStartTag.Length - 1);

            return strListDownloadTarget;
        }

        private void LoadAutoUpdateList()
        {
            try
            {
                SetStatus(1);
                StreamReader reader = new StreamReader(streamUpdateInfo);

                strListUpdateHistory = new List<string>();
                while (!reader.EndOfStream)
                {
                    // Trimming lets the bracket-stripping in GetUpdateNeededFiles treat the
                    // closing bracket as the last character.
                    strListUpdateHistory.Add(reader.ReadLine().Trim());
                }

                strListUpdateNeed = GetUpdateNeededFiles(strListUpdateHistory, strClientVersion);
                if (strListUpdateNeed.Count > 0)
                {
                    StartDownload();
                }
                else
                {
                    WinExec("_LabelEditor.exe", 1);     // 프로그램 구동
                    Application.Exit();
                }
            }
            catch (System.Exception e)
            {
                e.ToString();
                WinExec("_LabelEditor.exe", 1);     // 프로그램 구동
                Application.Exit();
            }
        }

        private void UpdateServerConnector_OpenReadCompleted(Object sender, OpenReadCompletedEventArgs e)
        {
            try
            {
                // Result throws when the request failed, and the catch turns that into launching
                // the program.
                streamUpdateInfo = e.Result;        // 다운 받은 결과를 스트림에 저장

                if (streamUpdateInfo != null)
                {
                    LoadAutoUpdateList();
                }
            }
            catch
            {
                WinExec("_LabelEditor.exe", 1);     // 프로그램 구동
                Application.Exit();
            }
        }

        private void ConnectUpgradeServer()
        {
            webClientUpdateServerConnector = new WebClient();
            webClientUpdateServerConnector.OpenReadCompleted += new OpenReadCompletedEventHandler(UpdateServerConnector_OpenReadCompleted);
            urlServer = new Uri("http://updates.example/software/LabelEditor/");
            urlUpdateInfoFile = new Uri("http://updates.example/software/LabelEditor/_UpdateList.txt");
            try
            {
                SetStatus(0);
                webClientUpdateServerConnector.OpenReadAsync(urlUpdateInfoFile);  // 비동기로 Uri에 연결
            }
            catch (System.Exception e)
            {
                e.ToString();
                WinExec("_LabelEditor.exe", 1);     // 프로그램 구동
                Application.Exit();
            }
        }

        protected string GetClientVersion()
        {
            string strClientVersion = null;
            try
            {
                // Only the first line is read, in the dotted four-part form that
                // GetUpdateNeededFiles parses.
                System.IO.StreamReader fs = new System.IO.StreamReader(dirinfoCurrentDir + "\\version.dat", System.Text.Encoding.ASCII);
                strClientVersion = fs.ReadLine().Trim();
                fs.Close();
            }
            catch (System.Exception e)
            {
                e.ToString();
                WinExec("_LabelEditor.exe", 1);     // 프로그램 구동
                Application.Exit();
            }
            return strClientVersion;
        }

        private void OnShownMainForm(object sender, EventArgs e)
        {
            index = 0;
            dirinfoCurrentDir = new DirectoryInfo(Application.StartupPath);
            // The version must be read before ConnectUpgradeServer, because the fetched list is
            // compared with strClientVersion.
            strClientVersion = GetClientVersion();
            ConnectUpgradeServer();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {

        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // The paths that call Application.Exit launch the program first, so only other closes,
            // such as the user closing the window, launch it here.
            if (e.CloseReason != CloseReason.ApplicationExitCall)   // Application.Exit 앞에서는 이미 구동함
                WinExec("_LabelEditor.exe", 1);     // 프로그램 구동
        }
    }
}
