/*
 * Opaque fixed-size blocks for a native condition filter and its predicate. Static helpers hand
 * assignment and destruction on to Module1, and managed code only ever holds pointers to these
 * blocks.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;


namespace CINEMA
{
     /// <summary>
     /// Size=80 makes the block 80 bytes although the one declared field is 8 bytes; no field here
     /// reaches the remaining bytes.
     /// </summary>
     [StructLayout(LayoutKind.Sequential, Size=80), NativeCppClass(), DebugInfoInPDB(), MiscellaneousBits(64), CLSCompliant(false)]
    public unsafe struct AttrCndFilter
    {
        private long storage;

        /// <summary>
        /// Copies rhs into filter through Module1.dur, so both pointers must refer to live 80-byte
        /// blocks.
        /// </summary>
        [SpecialName()]
        public static unsafe void AssignFilter(
          AttrCndFilter* filter,
          AttrCndFilter* rhs
         )
        {
            Module1.dur(filter, rhs);
        }

        [SpecialName()]
        public static unsafe void DestroyFilter(
          AttrCndFilter* filter)
        {
            Module1.ddq(filter);
        }

        /// <summary>
        /// Nested block built the same way, fixed at 40 bytes around one 8-byte field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size=40), NativeCppClass(), DebugInfoInPDB(), MiscellaneousBits(64), CLSCompliant(false)]
        public struct Predicate
        {
            private long storage;
        }
    }
}
