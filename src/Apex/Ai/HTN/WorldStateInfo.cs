/*
 * Mirrors an IL2CPP runtime struct as a small fixed-layout value with a byte and a flag. Its
 * static constructor looks up the native class and both field handles by name once, before the
 * type is first used.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Microsoft.Win32.SafeHandles;
using UnityEngine;

namespace Apex.Ai.HTN
{
    /// <summary>
    /// Explicit offsets put Value at byte 0 and Temporary at byte 1, so the field positions do not
    /// depend on the runtime's default packing.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct WorldStateInfo
    {
        private static readonly IntPtr NativeFieldInfoPtr_Value;

        private static readonly IntPtr NativeFieldInfoPtr_Temporary;

        [FieldOffset(0)]
        public byte Value;

        [FieldOffset(1)]
        public bool Temporary;

        static WorldStateInfo()
        {
            // The class pointer is stored first because the class initialisation and both field
            // lookups below take it as their argument.
            Il2CppClassPointerStore<WorldStateInfo>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "Apex.Ai.HTN", "WorldStateInfo");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<WorldStateInfo>.NativeClassPtr);
            // Each field handle is resolved by its exact field name.
            WorldStateInfo.NativeFieldInfoPtr_Value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WorldStateInfo>.NativeClassPtr, "Value");
            WorldStateInfo.NativeFieldInfoPtr_Temporary = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WorldStateInfo>.NativeClassPtr, "Temporary");
        }
    }
}
