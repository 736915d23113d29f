/*
 * Shows a small borderless dialog while a zip upgrade package is extracted on a thread-pool
 * thread, then closes itself by setting DialogResult. The constructor captures the creating
 * thread's SynchronizationContext and id. Every UI change from the worker goes back through that
 * context: label updates with Send, completion and errors with Post. UnZip empties the target
 * directory before writing, rejects entries whose path would leave it, and ends with OK on success
 * or Abort after showing the error.
 */
using CSR.Logs;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
namespace GalbeNex.WinTools
{
    /// <summary>
    /// 解压升级包
    /// </summary>
    public class UpdateForm : Form
    {
        /// <summary>
        /// Captured after InitializeComponent; worker-side UI changes are marshalled to the thread
        /// that created the form.
        /// </summary>
        private System.Threading.SynchronizationContext sync;
        private int threadId;
        private string fileName;// 解压文件
        private string unDir;// 解压到的目录
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        private int pos=1;
        private string txt = "";

        public UpdateForm()
        {
            InitializeComponent();
            sync = System.Threading.SynchronizationContext.Current;
            threadId = Thread.CurrentThread.ManagedThreadId;
        }

        /// <summary>
        /// Restores the initial label text and clears the cached txt, so the next SetMessage shows
        /// its text even if it equals the last one shown.
        /// </summary>
        public void Rest() 
        {
            this.label1.Text = "正在解压....";
            this.pos = 1;
            this.txt = "";
        }

        /// <summary>
        /// 输出显示的文本
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private string GetShowText(string text)
        {
            // Keeps the tail of the text up to about 48 width units, counting characters above 127
            // as two, and prefixes "......". For 60 ASCII characters the count reaches 48 at index
            // 12, giving "......" plus the last 48 characters. Index 0 is never counted, so
            // shorter text, null and empty come back unchanged.
            string res=text;

            if(!string.IsNullOrEmpty(text))
            {
                int count = 0;
                for(int i=text.Length-1;i>0;i--)
                {
                    count ++;
                    if(text[i]>127)
                        count ++;

                    if(count >=48)
                    {
                        res = "......" + text.Substring(text.Length - (text.Length - i));
                        break;
                    }
                }
            }

            return res;
        }
        /// <summary>
        /// 设置消息
        /// </summary>
        /// <param name="max"></param>
        /// <param name="position"></param>
        /// <param name="text"></param>
        private void SetMessage(long max, long position, string text)
        {
            // Skips text equal to the last one shown, avoiding a cross-thread call for repeats. On
            // the UI thread the label is set directly; from the worker, Send blocks until the UI
            // thread has applied it.
            if(this.txt != text)
            {
                txt = text;

                if(threadId == Thread.CurrentThread.ManagedThreadId)
                {
                    this.label1.Text = this.txt;
                    return;
                }
                sync.Send(a =>
                {
                    this.label1.Text = this.txt;
                }, null);
            }
        }
        /// <summary>
        /// 解压
        /// </summary>
        /// <param name="zipfilename"></param>
        /// <param name="unDir"></param>
        public void UnZip(string zipfilename, string unDir)
        {
            fileName = zipfilename;
            this.unDir = unDir;

            // UnZip returns at once; the caller learns the outcome only through DialogResult.
            ThreadPool.QueueUserWorkItem((o) =>
            {
                try
                {
                    long max = 0;
                    long count = 0;

                    using (FileStream stream = File.OpenRead(fileName))
                    {
                        max = stream.Length;


                        using (ZipInputStream stream2 = new ZipInputStream(stream))
                        {
                            // 删除目录
                            if (Directory.Exists(this.unDir))
                            {
                                // The delete runs only after the archive has opened, so a missing
                                // package fails before anything is removed. Earlier content of
                                // unDir is lost even if extraction fails later.
                                Directory.Delete(this.unDir, true);
                            }
                            Directory.CreateDirectory(this.unDir);


                            ZipEntry entry = null;
                            while ((entry = stream2.GetNextEntry()) != null)
                            {
                                if (entry.IsDirectory)
                                {
                                    SetMessage(max, count, entry.Name);

                                    // Zip entries use '/' separators, which are converted before
                                    // GetEntryPath resolves them under unDir.
                                    string name = entry.Name.Replace('/', '\\');
                                    string dir = GetEntryPath(name);
                                    if (!Directory.Exists(dir))
                                    {
                                        Directory.CreateDirectory(dir);
                                    }
                                }
                                else if (entry.IsFile)
                                {
                                    string name = entry.Name.Replace('/', '\\');

                                    string filePath = GetEntryPath(name);
                                    string dirName = Path.GetDirectoryName(filePath);
                                    if (!Directory.Exists(dirName))
                                    {
                                        Directory.CreateDirectory(dirName);
                                    }

                                    SetMessage(max, count, entry.Name);

                                    using (FileStream stream3 = File.Create(filePath))
                                    {
                                        byte[] buffer = new byte[4096];
                                        int count2 = 0;
                                        while ((count2 = stream2.Read(buffer, 0, buffer.Length)) > 0)
                                        {
                                            stream3.Write(buffer, 0, count2);
                                            stream3.Flush();
                                            count += count2;
                                        }
                                        stream3.Close();
                                    }

                                }
                            }
                        }
                        stream.Close();
                    }

                    // Post does not wait for the UI thread; setting DialogResult there closes the
                    // dialog when it is shown modally.
                    sync.Post(oo =>
                    {
                        this.DialogResult = DialogResult.OK;
                    }, null);
                }
                catch (Exception ex)
                {
                    // The exception travels as the post state; a failure midway leaves unDir
                    // partly extracted.
                    sync.Post(oo =>
                    {
                        MessageBox.Show(this, ((Exception)oo).Message, "错误");
                        this.DialogResult = DialogResult.Abort;
                    }, ex);
                }
            });
        }

        /// <summary>
        /// 取得解压项在解压目录下的完整路径
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private string GetEntryPath(string name)
        {
            string baseDir = Path.GetFullPath(this.unDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string full = Path.GetFullPath(Path.Combine(baseDir, name));
            string fullTrim = full.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            if (!string.Equals(fullTrim, baseDir, StringComparison.OrdinalIgnoreCase)
                && !full.StartsWith(baseDir + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("解压文件路径无效: " + name);
            }
            return full;
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();  
            // 
            // label1
            //
            this.label1.ImageAlign = ContentAlignment.MiddleLeft;
            this.label1.Location = new Point(13, 33);
            this.label1.Name = "label1";
            this.label1.Size = new Size(365, 49);
            this.label1.TabIndex = 2;
            this.label1.Text = "正在解压....";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new Point(13, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "解压升级包";
            // 
            // UpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(390, 92);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "解压升级包";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
