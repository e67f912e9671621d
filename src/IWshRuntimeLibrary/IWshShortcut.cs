#pragma warning disable CS1591

namespace IWshRuntimeLibrary
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    /// <summary>
    /// COM binds this interface by the Guid, DispIds and vtable slots, not by member names, so they
    /// must stay equal to the Windows Script Host shortcut's; each _VtblGap stands for the slots of
    /// the members that are not declared here.
    /// </summary>
    [ComImport(), DefaultMember("FullName"), Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B"), TypeIdentifier]
    public interface IWshShortcut
    {
        [DispId(0)]
        string FullName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0)] get; }

        void _VtblGap1_9();
        
        [DispId(1005)]
        string TargetPath { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1005)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1005)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }

        void _VtblGap2_5();
        
        /// <summary>
        /// Property changes are only written to the shortcut file when Save is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2001)]
        void Save();
    }
}
