/*
 * Sets up and starts the desktop client. It records version settings in ParamLists, picks a base
 * folder through two shell folder lookups, and creates the conversion and download folders under
 * it. It then chooses the first form. Only when VersionType is "Std" does it read a registration
 * name and code from the registry and company and product fields from regInfo.txt, and check them
 * through a native call. A passing check opens SWFConverter, and every other case opens Regist.
 * ParamLists.IsRegist is set before either form runs.
 */
using daltavik.client;
using daltavik.Utility;
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace daltavik.client
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            ParamLists.Version = "1.0.0";
            ParamLists.CreateTime = "2011-05-31";
            // With VersionType set to "Trial" here, the "Std" branch below is skipped and Main
            // goes straight to the Regist form.
            ParamLists.VersionType = "Trial";

            // 260 characters is the Windows MAX_PATH size that SHGetFolderPath expects for its
            // output buffer.
            StringBuilder MyDocument_dir = new StringBuilder(260);
            StringBuilder AppPath_dir = new StringBuilder(260);
            // SHGetFolderPath returns 0 (S_OK) on success. The second lookup is used only when the
            // first fails.
            int rlt = APIWin32.SHGetFolderPath(IntPtr.Zero, 14, IntPtr.Zero, 0, MyDocument_dir);
            int rlt2 = APIWin32.SHGetFolderPath(IntPtr.Zero, 5, IntPtr.Zero, 0, AppPath_dir);

            // If both lookups fail, ConvertPath and DownLoadFilePath are not assigned here.
            if (rlt == 0)
            {
                // The folder literal, including its double space, is repeated in both branches and
                // must stay the same in every copy.
                if(!Directory.Exists(MyDocument_dir + @"\Doremisoft  SWF Video Converter\ConverterSWF"))
                    Directory.CreateDirectory(MyDocument_dir + @"\Doremisoft  SWF Video Converter\ConverterSWF");
                if (!Directory.Exists(MyDocument_dir + @"\Doremisoft  SWF Video Converter\DownLoadSWF"))
                      Directory.CreateDirectory(MyDocument_dir + @"\Doremisoft  SWF Video Converter\DownLoadSWF");
                // The trailing backslash lets callers append a file name directly.
                ParamLists.ConvertPath = MyDocument_dir + @"\Doremisoft  SWF Video Converter\ConverterSWF\";
                ParamLists.DownLoadFilePath = MyDocument_dir + @"\Doremisoft  SWF Video Converter\DownLoadSWF\";
            }
            else if (rlt2 == 0)
            {
                if (!Directory.Exists(AppPath_dir + @"\Doremisoft  SWF Video Converter\ConverterSWF"))
                    Directory.CreateDirectory(AppPath_dir + @"\Doremisoft  SWF Video Converter\ConverterSWF");
                if (!Directory.Exists(AppPath_dir + @"\Doremisoft  SWF Video Converter\DownLoadSWF"))
                    Directory.CreateDirectory(AppPath_dir + @"\Doremisoft  SWF Video Converter\DownLoadSWF");
                ParamLists.ConvertPath = AppPath_dir + @"\Doremisoft  SWF Video Converter\ConverterSWF\";
                ParamLists.DownLoadFilePath = AppPath_dir + @"\Doremisoft  SWF Video Converter\DownLoadSWF\";
            }
           
            if (ParamLists.VersionType.Equals("Std"))
            {
                RegistryKeys reg = new RegistryKeys("CURRENT_USER");
                string regname = string.Empty;
                string license = string.Empty;
                regname = reg.GetRegVal(ParamLists.KeyPath, ParamLists.KeyName_Regname, regname);//从注册表中读会注册名和许可码
                license = reg.GetRegVal(ParamLists.KeyPath, ParamLists.KeyName_License, license);

                // If the file is missing, no form is run, so Main returns and the program exits
                // after the message.
                if (!File.Exists(Application.StartupPath + @"\regInfo.txt"))
                {
                    MsgBox.Show("Information", "Registration file was not found.", MsgBox.STYLE.InformationOnly);
                }
                else
                {
                    StreamReader reader = new StreamReader(Application.StartupPath + @"\regInfo.txt", Encoding.GetEncoding("GB2312"));
                    string strData = "";
                    ArrayList strFields = new ArrayList();
               
                    // ReadLine returns null at end of file, which ends the loop. Empty lines and
                    // lines without '=' are skipped.
                    while (strData != null)
                    {
                        strData = reader.ReadLine();
                        if (!string.IsNullOrEmpty(strData) && strData.Contains("="))
                        {
                            // arr[1] is the text between the first and second '='. For example,
                            // "name=Value" gives "Value" and "a=b=c" gives "b".
                            string[] arr = strData.Split('=');  //截取=后面的注册信息
                            strFields.Add(arr[1]);
                        }
                    }
                    reader.Close();

                    RegistInfo.RegistrationInfo xxx = new RegistInfo.RegistrationInfo();
                    // Needs at least two '=' lines, or the index throws. The first such line is
                    // read as the company and the second as the product.
                    xxx.companyName = strFields[0].ToString(); //注册文件里的公司名
                    xxx.productName = strFields[1].ToString(); //程序名
                    xxx.userName = regname;                    //注册表读出来的注册名
                    xxx.md5LicenseCode = license;              //注册表读出来的注册码
                    int result = RegistInfo.NativeMethods.checkRegCode(ref xxx);


                    if (result == (int)RegistInfo.CheckLicenseResult.R_READ_LICENSE_OK)
                    {
                        // IsRegist is set before Application.Run so the opened form can read the
                        // licence state.
                        ParamLists.IsRegist = (int)RegistInfo.CheckLicenseResult.R_READ_LICENSE_OK;
                        Application.Run(new SWFConverter());
                    }
                    else
                    {
                        ParamLists.IsRegist = (int)RegistInfo.CheckLicenseResult.R_READ_LICENSE_ERROR;
                        Application.Run(new Regist());
                    }
                }
            }
            else
            {
                ParamLists.IsRegist = (int)RegistInfo.CheckLicenseResult.R_READ_LICENSE_ERROR;
                Application.Run(new Regist());   
            }
        }
    }
}
