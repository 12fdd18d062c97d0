#region Using Directives

using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

#endregion

/// <summary>
/// This class will provide the file path location for the data storage.
/// Windows Vista and 7 follow specific rules for folder structures. Since the Analyzer Software as well as many other
/// softawre products prefer to install software under the Program Files and such folders do not have permissions to
/// write anything or modify any existing files in that directories. Therefore, we need to know what the OS is we are
/// running and based on location where the .exe file was installed,  we need to adjust the data storage location to
/// meet the OS requirement.
/// </summary>

/// <remarks>
/// Possible values for PlatformId:
///   Win32Windows       = 1
///   Win32NT            = 2
///   
/// Possible values for OSVersion: 
/// Major Minor 
///  3    51 
///  4    0 	 
///  5    0 	 
///  5    1 	 
///  6    0 	 
///  
/// </remarks>
///     1. Win95      Major: 04       Minor: 00
///     2. Win98      Major: 04       Minor: 10
///     3. WinME      Major: 04       Minor: 90
///     4. WinNT351   Major: 03       Minor: 51
///     5. WinNT4     Major: 04       Minor: 00
///     6. Win2000    Major: 05       Minor: 00
///     7. WinXP      Major: 05       Minor: 01
///     8. WinVista   Major: 06       Minor: 00
///     9. Win7       Major: 06       Minor: 01
///     9. Win8       Major: 06       Minor: 02
public class DataLocation
{
    private string mAppDataPath;
    private string mAppName;
    private string mAppInstallPath;
    private string myStoragePath;

    private string mOS;
    private bool mWindows8OrHigher;
    private bool mWindows7;
    private bool mWindowsVista;
    private bool mWindowsXP;
    private bool mWindowsNT;
    private bool mWindowsMe;
    private bool mWindows98;
    private bool mWindows95;

    private bool m32Bits;
    private bool m64Bits;

    public DataLocation()
    {
        mWindows8OrHigher = false;
        mWindows7 = false;
        mWindowsVista = false;
        mWindowsXP = false;
        mWindowsNT = false;
        mWindowsMe = false;
        mWindows98 = false;
        mWindows95 = false;
        m32Bits = false;
        m64Bits = false;

        // getOSInfo sets the version and bitness flags as a side effect, so it has to run before
        // the branches below read them.
        mOS = getOSInfo();
        mAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

        // What is the product and install path where this program is being exectued?
        mAppName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
        mAppInstallPath = Application.StartupPath;

        // The install path is the default. Windows 2000 sets no flag and an unrecognised platform
        // sets none either, so both keep this value.
        myStoragePath = mAppInstallPath;

        // For Windows XP there is no required changes.
        if (mWindowsXP || mWindowsNT || mWindowsMe || mWindows98 || mWindows95)
        {
            myStoragePath = mAppInstallPath;
            return;
        }
        else
        {
            // For Windows Vista and 7, we need to know if the program was installed under Program Files.
            if (mWindows8OrHigher || mWindows7 || mWindowsVista)
            {
                // If not, use the default install path
                if (mAppInstallPath.IndexOf("Program Files") == -1)
                {
                    myStoragePath = mAppInstallPath;
                    return;
                }
                //else we need to use the C:\ProgramData\AppName
                else
                {
                    // For example, CommonApplicationData "C:\ProgramData" and assembly name
                    // "Analyzer" give "C:\ProgramData\Analyzer". Any install path containing
                    // "Program Files" matches, including "Program Files (x86)", and the match is
                    // case-sensitive.
                    myStoragePath = mAppDataPath + "\\" + mAppName;
                }
            }
        }
    }


    /// <summary>
    /// The path is fixed in the constructor. The folder may not exist until createAppDataFolder has
    /// run.
    /// </summary>
    public string getDataStoragePath()
    {
        return myStoragePath;
    }


    public void createAppDataFolder()
    {
        // Now we need to test to see if the directory exist 
        if (!File.Exists(myStoragePath))
        {
            // CreateDirectory also creates any missing parent folders and does nothing when the
            // folder already exists.
            Directory.CreateDirectory(myStoragePath);
        }
    }


    /// <summary>
    /// Returns text such as "Windows 7 Service Pack 1 64-bit", or an empty string when the platform
    /// or version is not recognised. Flags are only ever set to true here and never reset.
    /// </summary>
    public string getOSInfo()
    {
        //Get Operating system information.
        OperatingSystem os = Environment.OSVersion;
        //Get version information about the os.
        Version vs = os.Version;
        int bits = 0;

        //Variable to hold our return value
        string operatingSystem = "";

        if (os.Platform == PlatformID.Win32Windows)
        {
            //This is a pre-NT version of Windows
            switch (vs.Minor)
            {
                case 0:
                    operatingSystem = "95";
                    mWindows95 = true;
                    break;
                case 10:
                    if (vs.Revision.ToString() == "2222A")
                        operatingSystem = "98SE";
                    else
                        operatingSystem = "98";
                    mWindows98 = true;
                    break;
                case 90:
                    operatingSystem = "Me";
                    mWindowsMe = true;
                    break;
                default:
                    break;
            }
        }
        else if (os.Platform == PlatformID.Win32NT)
        {
            switch (vs.Major)
            {
                case 3:
                    operatingSystem = "NT 3.51";
                    mWindowsNT = true;
                    break;
                case 4:
                    operatingSystem = "NT 4.0";
                    mWindowsNT = true;
                    break;
                case 5:
                    if (vs.Minor == 0)
                        operatingSystem = "2000";
                    else
                    {
                        operatingSystem = "XP";
                        mWindowsXP = true;
                    }
                    break;
                case 6:
                    if (vs.Minor == 0)
                    {
                        operatingSystem = "Vista";
                        mWindowsVista = true;
                    }
                    else if (vs.Minor == 1)
                    {
                        operatingSystem = "7";
                        mWindows7 = true;
                    }
                    else
                    {
                        // Any NT 6.x with minor 2 or higher is reported as "8".
                        operatingSystem = "8";
                        mWindows8OrHigher = true;
                    }

                    break;
                default:
                    // Majors other than 3 to 6 report just the number, so major 10 gives "Windows
                    // 10". A major below 3 also lands here and counts as 8 or higher.
                    operatingSystem = vs.Major.ToString();
                    mWindows8OrHigher = true;
                    break;
            }
        }
        //Make sure we actually got something in our OS check
        //We don't want to just return " Service Pack 2" or " 32-bit"
        //That information is useless without the OS version.
        if (operatingSystem != "")
        {
            //Got something.  Let's prepend "Windows" and get more info.
            operatingSystem = "Windows " + operatingSystem;
            //See if there's a service pack installed.
            if (os.ServicePack != "")
            {
                //Append it to the OS name.  i.e. "Windows XP Service Pack 3"
                operatingSystem += " " + os.ServicePack;
            }
            //Append the OS architecture.  i.e. "Windows XP Service Pack 3 32-bit"
            bits = getOSArchitecture();
            // The bitness flags are only set when an OS name was recognised; otherwise both stay
            // false.
            if (bits == 32)
                m32Bits = true;
            if (bits == 64)
                m64Bits = true;

            operatingSystem += " " + bits.ToString() + "-bit";
        }
        //Return the information we've gathered.
        return operatingSystem;
    }

    private int getOSArchitecture()
    {
        string pa = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
        // A missing or empty variable, or one starting with "x86" (compared case-insensitively on
        // the first 3 characters), counts as 32-bit. Any other value, such as "AMD64", counts as
        // 64-bit.
        return ((String.IsNullOrEmpty(pa) || String.Compare(pa, 0, "x86", 0, 3, true) == 0) ? 32 : 64);
    }

    private bool IsWindows8OrHigher()
    {
        return mWindows8OrHigher;
    }

    private bool IsWindows7()
    {
        return mWindows7;
    }

    private bool IsWindowsVista()
    {
        return mWindowsVista;
    }

    private bool IsWindowsXP()
    {
        return mWindowsXP;
    }

    private bool IsWindowsNT()
    {
        return mWindowsNT;
    }

    private bool IsWindowsMe()
    {
        return mWindowsMe;
    }

    private bool IsWindows98()
    {
        return mWindows98;
    }

    public bool IsWindows95()
    {
        return mWindows95;
    }

    public bool Is32Bits()
    {
        return m32Bits;
    }

    public bool Is64Bits()
    {
        return m64Bits;
    }

    /// <summary>
    /// Diagnostic text with one CRLF-separated line per field. It reads the OS afresh and changes
    /// no flags.
    /// </summary>
    public string getOSVersionString()
    {

        string myData = "Operating System Details";

        //Get Operating system information.
        OperatingSystem os = Environment.OSVersion;


        //Get version information about the os.
        myData = myData + "\r\nOS Version: " + os.Version.ToString();
        myData = myData + "\r\nOS Platoform: " + os.Platform.ToString();
        myData = myData + "\r\nOS SP: " + os.ServicePack.ToString();
        myData = myData + "\r\nOS Version String: " + os.VersionString.ToString();

        Version vs = os.Version;

        myData = myData + "\r\nMajor version: " + vs.Major; //4
        myData = myData + "\r\nMajor Revision: " + vs.MajorRevision; // 0

        myData = myData + "\r\nMinor version: " + vs.Minor; //0
        myData = myData + "\r\nMinor Revision: " + vs.MinorRevision; //0

        myData = myData + "\r\nBuild: " + vs.Build; //595

        return myData;
    }
}
