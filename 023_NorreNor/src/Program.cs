/*
 * Starts the desktop app; if another process of the same name is running, it sends that instance's
 * local web service a login request and exits. Otherwise it loads a remembered account and
 * password from encrypted cache files and runs the main window under CPF. Static fields hold login
 * state shared with the HTTP controllers and the main window. Encode and Decrypt convert cache
 * text to and from Base64 DES ciphertext, and Startup sets up controller routing.
 */
using CPF.Drawing;
using CPF.Linux;
using CPF.Platform;
using CPF.Skia;
using CPF.Windows;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using System;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;

namespace NorreNor
{
    class Program
    {
        public static frmMain gFrmMain;
        /// <summary>
        /// Set while the login form is open; UserController.Get polls it to learn when the user has
        /// finished.
        /// </summary>
        public static bool gLoginIsShow = false;
        public static int gOppertionTimeOut = 60;
        /// <summary>
        /// Read by UserController.Get after the form closes to decide whether to reply "cancel".
        /// </summary>
        public static bool gLoginIsCancel;
        public static string gAccount;
        public static string gPassword;
        public static bool gIsRememberPwd = false;
        /// <summary>
        /// When true, an empty msg to UserController.Get returns the cached credentials at once,
        /// without showing the form.
        /// </summary>
        public static bool gIsAutoLogin = false;

        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName("NorreNor");
                foreach (System.Diagnostics.Process page in processes)
                {
                    if (page.ProcessName == "NorreNor" && page.Id != System.Diagnostics.Process.GetCurrentProcess().Id)
                    {
                        Console.WriteLine("app is exist");
                        using (HttpClient httpClient = new HttpClient())
                        {
                            httpClient.Timeout = new TimeSpan(0, 0, 60);
                            // Blocks until the running instance answers. Because msg=error is
                            // non-empty, auto-login cannot short-circuit it, so that instance
                            // shows its login form before this copy exits.
                            HttpResponseMessage response = httpClient.GetAsync("http://localhost:7000/User/Get?msg=error").Result;
                        }
                        Console.WriteLine("send get!");
                        return;
                    }
                }


                // An empty result means the account file was unreadable or blank. A file that
                // fails to decrypt comes back as its raw text and still counts as remembered.
                if (string.IsNullOrEmpty(GetAccountFromCache()))
                {
                    gIsRememberPwd = false;
                }
                else
                {
                    gIsRememberPwd = true;
                    gAccount = GetAccountFromCache();
                    gPassword = GetPasswordFromCache();
                }



                // Registers Windows and Linux platform backends, each drawing with Skia, before
                // any window is created.
                Application.Initialize(
                    (OperatingSystemType.Windows, new WindowsPlatform(), new SkiaDrawingFactory()),
                    (OperatingSystemType.Linux, new LinuxPlatform(), new SkiaDrawingFactory()));

                gFrmMain = new frmMain();
                gFrmMain.ShowInTaskbar = false;
                Application.Run(gFrmMain);
            }
            catch (Exception ex)
            {
                // A startup failure is only logged, and Main then returns, which ends the app.
                LoggerUtil.logInfo("main error:" + ex.Message);
            }
        }


        private static string GetAccountFromCache()
        {
          
            try
            {
                // The account is stored at the cache path with an .a suffix. A read failure gives
                // "", which Main treats as nothing remembered.
                return Decrypt(File.ReadAllText(cachePath+ ".a", UTF8Encoding.UTF8), "CHANGEME"); ;
            }
            catch
            {
                return "";
            }

        }
        private static string GetPasswordFromCache()
        {
            try
            {
                return Decrypt(File.ReadAllText(cachePath + ".p", UTF8Encoding.UTF8), "CHANGEME"); ;
            }
            catch
            {
                return "";
            }

        }
        /// <summary>
        /// Write failures are ignored, so a lost save shows only as no remembered account on the
        /// next start.
        /// </summary>
        public static void SetAccount2Cache(string s)
        {
  
            try
            {
                File.WriteAllText(cachePath + ".a", Encode(s, "CHANGEME"), UTF8Encoding.UTF8);
            }
            catch
            {

            }

        }
        public static void SetPassword2Cache(string s)
        {     
            try
            {
                File.WriteAllText(cachePath + ".p", Encode(s, "CHANGEME"), UTF8Encoding.UTF8);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Null, empty or whitespace input is returned unchanged. The key's ASCII bytes serve as
        /// both the DES key and the IV, so the key must be exactly 8 bytes or setting Key throws.
        /// Output is Base64 of padded CBC ciphertext; for example, 3 bytes of UTF-8 pad to one
        /// 8-byte block, which gives 12 Base64 characters.
        /// </summary>
        public static string Encode(string decryptString, string encryptKey = "CHANGEME")
        {
            if (string.IsNullOrWhiteSpace(decryptString))
            {
                return decryptString;
            }

            StringBuilder result = new StringBuilder();
            using (DESCryptoServiceProvider provider = new DESCryptoServiceProvider())
            {
                byte[] bKey = Encoding.ASCII.GetBytes(encryptKey);
                byte[] bIV = Encoding.ASCII.GetBytes(encryptKey);
                byte[] byteData = Encoding.UTF8.GetBytes(decryptString);
                provider.Mode = CipherMode.CBC;
                provider.Key = bKey;
                provider.IV = bIV;
                using (MemoryStream mStream = new MemoryStream())
                using (CryptoStream cStream = new CryptoStream(mStream, provider.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    //写入
                    cStream.Write(byteData, 0, byteData.Length);
                    cStream.FlushFinalBlock();
                    result = new StringBuilder(Convert.ToBase64String(mStream.ToArray()));
                }
            }

            return result.ToString();
        }
        /// <summary>
        /// Reverses Encode, relying on the provider's default CBC mode to match Encode's explicit
        /// setting. Any failure, such as non-Base64 text or a wrong key, returns the input
        /// unchanged, so callers cannot tell plain text from a failed decryption.
        /// </summary>
        public static string Decrypt(string decryptString, string encryptKey = "CHANGEME")
        {
            try
            {
                if (string.IsNullOrWhiteSpace(decryptString))
                {
                    return decryptString;
                }
                byte[] byteArray = Convert.FromBase64String(decryptString);
                using (DESCryptoServiceProvider provider = new DESCryptoServiceProvider())
                {
                    provider.Key = Encoding.ASCII.GetBytes(encryptKey);
                    provider.IV = Encoding.ASCII.GetBytes(encryptKey);
                    using (MemoryStream mst = new MemoryStream())
                    using (CryptoStream cs = new CryptoStream(mst, provider.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(byteArray, 0, byteArray.Length);
                        cs.FlushFinalBlock();
                        // Closing the CryptoStream also closes mst, but MemoryStream.ToArray still
                        // works on a closed stream.
                        cs.Close();
                        string result = Encoding.UTF8.GetString(mst.ToArray());
                        mst.Close();
                        return result;
                    }
                }
            }
            catch (Exception)
            {
                return decryptString;
            }

        }
        /// <summary>
        /// Base path shared by both cache files; the .a suffix marks the account file and the .p
        /// suffix the password file.
        /// </summary>
        private static string cachePath = "/opt/apps/com.fentetec.cloudprint/files/bin/cache.data";
    }

    /// <summary>
    /// Registers MVC controllers and maps them by their attribute routes, so the controllers answer
    /// at paths such as /User/Get.
    /// </summary>
    public class Startup
    {
        public Startup(IConfiguration configuration)
        {
            Configuration = configuration;
        }

        public IConfiguration Configuration { get; }

        // This method gets called by the runtime. Use this method to add services to the container.
        public void ConfigureServices(IServiceCollection services)
        {
            services.AddControllers();
        }

        // This method gets called by the runtime. Use this method to configure the HTTP request pipeline.
        public void Configure(IApplicationBuilder app, IWebHostEnvironment env)
        {
            if (env.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();
            }


            app.UseRouting();

            // UseAuthorization must sit between UseRouting and UseEndpoints so that it can see the
            // selected endpoint.
            app.UseAuthorization();

            app.UseEndpoints(endpoints =>
            {
                endpoints.MapControllers();
            });
        }
    }


}
