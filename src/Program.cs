/*
 * Starts the program. It switches to English UI resources when the system language is not listed,
 * then runs MainForm while holding a named mutex, so a second launch shows a message and exits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

namespace NorroMex
{
    static class Program
    {
        /// <summary>
        /// Two-letter codes of UI languages kept as they are; Main fills this before any check.
        /// </summary>
        public static List<String> langList = new List<String>();

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            langList.Add("ja");
            langList.Add("en");
            langList.Add("zh");
            langList.Add("ko");
            langList.Add("fr");
            langList.Add("es");
            langList.Add("pt");
            langList.Add("ru");
            langList.Add("de");
            langList.Add("th");
            langList.Add("id");
            langList.Add("sk");
            langList.Add("ar");
            langList.Add("it");
            // ロケール情報取得
            String lang = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

            // For example, a system in Dutch ("nl") is not listed, so this thread's UI culture
            // becomes English.
            if (!langList.Contains(lang))
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en");
            }
            
            string mutexName = "StuduinoSoftware";
            
            bool createdNew;
            // createdNew is false if the mutex already exists, and then this thread does not own
            // it.
            Mutex mutex = new Mutex(true, mutexName, out createdNew);
            
            if (!createdNew)
            {
                // 既に起動していた場合は、メッセージを表示して終了
                MessageBox.Show(NorroMex.Properties.Resources.str_already_running);
                // The mutex is not owned here, so it is only closed, not released.
                mutex.Close();
                
                return;
            }

            try
            {
                Application.Run(new MainForm(args));
            }
            finally
            {
                // Mutexを解放する
                mutex.ReleaseMutex();
                // This runs after MainForm's message loop ends, so other launches stay blocked
                // until then.
                mutex.Close();
            }
        }
    }
}
