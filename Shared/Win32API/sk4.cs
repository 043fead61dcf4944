using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Win32API
{
    public partial class User32
    {
        /// <summary>
        /// The DllImport attributes repeat the literal instead of reading this constant, so a
        /// rename has to change both.
        /// </summary>
        public const string myname = "sk4.dll";

        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern int SK_Init(ref _sk_init_data_ pInitData);

        /// <summary>
        /// Field order and count must match the native struct. With sequential layout, seven 4-byte
        /// ints give Marshal.SizeOf of 28.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct _sk_init_data_
        {
            public int cbSize;
            public int sdkVersion;
            public int KeyMode;
            public int Reserved1;
            public int Reserved2;
            public int Reserved3;
            public int Reserved4;
        }

        /// <summary>
        /// Handles travel as int throughout, so -1 is the int form.
        /// </summary>
        public const int INVALID_HANDLE_VALUE = -1;
        public const int KM_DRIVER = 0;
        public const int KM_HID = 1;
        public const int KM_AUTO = -1;

        public const int LED_OFF = 0;
        public const int LED_ON = 1;

        public const int SK_DRIVERLESS = 0;
        public const int SK_DRIVER = 1;

        public const int PASSWORD_TYPE_WRITE = 0;
        public const int PASSWORD_TYPE_READ = 1;

        /// <summary>
        /// CharSet.Ansi marshals DevicePath as a narrow char string.
        /// </summary>
        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern int SK_Open(int UserID, string DevicePath);

        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern int SK_OpenByPath(string DevicePath);

        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern void SK_Close(int hKey);

        /// <summary>
        /// Byte arrays pass as pointers with no length check, so Size must not exceed the array's
        /// length. A bool return marshals as a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern bool SK_Query(int hKey, int Size, byte[] Input, byte[] Output);

        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern bool SK_CheckSum(int hKey, byte[] Buffer, int Length, ref int CheckSum32);

        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern bool SK_GetRandom32(int hKey, ref int dwRandom);

        /// <summary>
        /// None of the imports set SetLastError, so failures are read here and not through
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern int SK_GetError();

        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern bool SK_GetSerial(int hKey, byte[] Buffer, int Size);

        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern bool SK_GetPublicSize(int hKey, ref int Size);

        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern bool SK_GetProtectSize(int hKey, ref int Size);

        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern bool SK_GetDriverMemorySize(int hKey, ref int Size);

        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern bool SK_ReadPublicMemory(int hKey, int Index, byte[] Buffer, int Size);

        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern bool SK_ReadProtectMemory(int hKey, uint Password, int Index, byte[] Buffer, int Size);

        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern bool SK_ReadDriverMemory(int hKey, int Index, byte[] Buffer, int Size);

        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern bool SK_WritePublicMemory(int hKey, int Index, byte[] Buffer, int Size);

        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern bool SK_WriteProtectMemory(int hKey, uint Password, int Index, byte[] Buffer, int Size);

        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern bool SK_WriteDriverMemory(int hKey, int Index, byte[] Buffer, int Size);

        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern bool SK_ChangeLED(int hKey, int State);

        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern bool SK_ChangeMode(int hKey, int Mode);

        /// <summary>
        /// Type takes PASSWORD_TYPE_WRITE or PASSWORD_TYPE_READ.
        /// </summary>
        [DllImport("sk4.dll", CharSet = CharSet.Ansi)]
        public static extern bool SK_ChangePassword(int hKey, uint WritePassword, uint NewPassword, int Type);
    }
}
