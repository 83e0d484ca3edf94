/*
 * Lifetime helpers for native blocks, threads, transactions and attribute pointers, mostly thin
 * forwarders to other Module1 routines. The Free...AndDelete methods share one shape: run the
 * teardown routine, free the memory only when bit 0 of flags is set, and return the same pointer.
 * Managed notification clients are stored as GCHandle values in 64-bit slots.
 * StoreNotificationHandle fills a slot, LoadNotificationClient reads it back, and
 * FreeNotificationHandle releases the handle and zeroes the slot. HandleNotification empties a
 * shared queue under its lock before calling the client.
 */
using System;
using NetworkDatabase = NMDB;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.Diagnostics;
using Microsoft.VisualC;
using CINEMA;

internal partial class Module1
{
    internal static unsafe void FreeWithAllocator(
      std.MapTraits* allocator, 
      std.NativeBlockA* _Ptr
     )
    {
        eyq(_Ptr);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetIteratorTag(
      std.NativeIteratorSource* first, 
      std.NativeBlockA** last
     )
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    internal static unsafe void FreeArray(
      std.NativeBlockA* _Ptr
     )
    {
        eyq(_Ptr);
    }

    /// <summary>
    /// Example: flags 1 runs eyq and then deletes the block, while flags 0 runs eyq only and leaves
    /// the memory allocated. The same pointer comes back either way, so it must not be dereferenced
    /// after a delete.
    /// </summary>
    internal static unsafe void* FreeArrayAndDelete(
      std.NativeBlockA* block, 
      uint flags
     )
    {
        eyq(block);
        if ((flags & 1u) != 0u)
        {
            delete(block);
        }
        return block;
    }

    /// <summary>
    /// Copy-constructs _Val into the storage at _Ptr through eyp. If eyp throws, constructed is
    /// still false, and the finally block deletes the storage before the exception moves on. On
    /// success, or when _Ptr is null, nothing is freed.
    /// </summary>
    internal static unsafe void CopyConstructWithRollback(
      std.MapTraits* allocator,
      std.NativeBlockA* _Ptr,
      std.NativeBlockA* _Val
    )
    {
        void* place = _Ptr;
        std.NativeBlockA* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                eyp(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(target, place);
            }
        }
    }

    internal static unsafe void CopyArrayWithRollback(
      std.NativeBlockA* _Ptr,
      std.NativeBlockA* _Val
     )
    {
        void* place = _Ptr;
        std.NativeBlockA* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                eyp(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(target, place);
            }
        }
    }

    internal static unsafe void HandleNotificationError(
      NotificationClient* client,
      CINEMA.Exception* error
     )
    {
        return;
    }

    /// <summary>
    /// Hands the client's waiting notifications on, one notify call each: init and added objects as
    /// new, then changed, then removed ones.
    /// </summary>
    internal static unsafe void HandleNotification(
      NotificationClient* client
     )
    {
        NcState c = (NcState)Target(client);
        System.Collections.Generic.KeyValuePair<NMDB.ServerMethodes, NMDB.AttrVector>[] queue;
        // Copying and clearing inside the lock means entries added under the same lock go to the
        // next call, not lost and not seen twice. notify runs outside the lock, so a slow client
        // does not hold up code that adds to c.Queue.
        lock (c.Queue)
        {
            queue = c.Queue.ToArray();
            c.Queue.Clear();
            c.Last = Environment.TickCount;
        }
        NMDB.INotificationClient nc = LoadNotificationClient(c.Client);
        // Calls follow queue order, and each entry fills exactly one of the three vectors. A
        // NOTIFY_CHANGE entry becomes notify(empty, value, empty), and a key other than the four
        // listed gives three empty vectors.
        foreach (var n in queue)
            nc.notify(n.Key == NMDB.ServerMethodes.NOTIFY_INIT || n.Key == NMDB.ServerMethodes.NOTIFY_ADD ? n.Value : new NMDB.AttrVector(),
                n.Key == NMDB.ServerMethodes.NOTIFY_CHANGE ? n.Value : new NMDB.AttrVector(),
                n.Key == NMDB.ServerMethodes.NOTIFY_REMOVE ? n.Value : new NMDB.AttrVector());
    }

    internal static unsafe void* FreeThreadAndDelete(
      Tools.NativeThread* thread,
      uint flags
     )
    {
        evu(thread);
        if ((flags & 1u) != 0u)
        {
            delete(thread);
        }
        return thread;
    }

    /// <summary>
    /// This method, AssignEntry and AssignView all end in ewe with both sides reinterpreted as
    /// NativeBuffer. Each returns target so that calls can chain.
    /// </summary>
    internal static unsafe Tools.NativeThread* AssignThreadState(
      Tools.NativeThread* target,
      Tools.NativeThread* source
     )
    {
        ewe((Tools.NativeBuffer*)target, (Tools.NativeBuffer*)source);
        return target;
    }

    /// <summary>
    /// GCHandle.Alloc keeps client from being collected until FreeNotificationHandle runs. The
    /// handle's integer value goes into the first 8 bytes of slot, so native memory can hold the
    /// client.
    /// </summary>
    internal static unsafe NativeHandleSlot* StoreNotificationHandle(
      NativeHandleSlot* slot,
      NetworkDatabase.INotificationClient client
    )
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(client);
        *(long*)slot = handle.ToInt64();
        return slot;
    }

    /// <summary>
    /// Call once for each StoreNotificationHandle; zeroing the slot leaves no stale handle value
    /// behind.
    /// </summary>
    [DebuggerStepThrough()]
    internal static unsafe void FreeNotificationHandle(
      NativeHandleSlot* slot
    )
    {
        IntPtr handlePtr = new IntPtr(*(long*)slot);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// The slot must hold a handle from StoreNotificationHandle that has not been freed yet; its
    /// target is cast back to the client interface.
    /// </summary>
    internal static unsafe NetworkDatabase.INotificationClient LoadNotificationClient(
      NativeHandleSlot* slot
    )
    {
        IntPtr handlePtr = new IntPtr(*(long*)slot);
        GCHandle handle = (GCHandle)handlePtr;
        return ((NetworkDatabase.INotificationClient)(handle.Target));
    }

    internal static unsafe Tools.NativeThread* BindServerRemote(
      Tools.NativeThread* thread,
      ServerRemote* p
     )
    {
        dhf((Tools.NativeBuffer*)thread, (Server*)p);
        return thread;
    }

    internal static unsafe Tools.NativeBuffer* AssignEntry(
      Tools.NativeBuffer* target,
      Tools.NativeBuffer* y
     )
    {
        ewe(target, y);
        return target;
    }

    internal static unsafe Tools.NativeView* AssignView(
      Tools.NativeView* view,
      Tools.NativeThread* y
     )
    {
        ewe((Tools.NativeBuffer*)view, (Tools.NativeBuffer*)y);
        return view;
    }

    /// <summary>
    /// This method and CastToServerRemote both reinterpret p as ServerRemote without any check. A
    /// Server that is not laid out as a ServerRemote gives a pointer to the wrong layout.
    /// </summary>
    internal static unsafe ServerRemote* GetServerRemote(
      Tools.NativeTypeProxy* proxy,
      Server* p
     )
    {
        return ((ServerRemote*)p);
    }

    internal static unsafe ServerRemote* CastToServerRemote(
      Tools.NativeTypeProxy* proxy,
      Server* p
     )
    {
        return ((ServerRemote*)p);
    }

    /// <summary>
    /// Compares only the first sbyte at each pointer, and MarshalAs U1 returns the result as one
    /// byte. Example: "ab" against "ax" gives true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CharEquals(
      std.NativeCharTraits* traits,
      sbyte* _Left,
      sbyte* _Right
    )
    {
        return (*_Left == *_Right);
    }


    internal static unsafe void* FreeWpSystem(
      WPSystem* system,
      uint flags
     )
    {
        exj(system);
        if ((flags & 1u) != 0u)
        {
            delete(system);
        }
        return system;
    }

    /// <summary>
    /// ReleaseTransaction runs first, so the transaction is torn down before bit 0 of flags decides
    /// whether its memory is deleted.
    /// </summary>
    internal static unsafe void* FreeDbTransaction(
      DBTransaction* transaction,
      uint flags
     )
    {
        ReleaseTransaction(transaction);
        if ((flags & 1) != 0)
        {
            delete(transaction);
        }
        return transaction;
    }

    internal static unsafe void DisposeContainer(
      std.NativeContainer* container)
    {
        exo(container);
    }

    internal static unsafe void ReleaseNode(
      std.NativeNode* node)
    {
        return;
    }

    internal static unsafe void ReleaseBuffer(
      NativeBuffer* buffer)
    {
        return;
    }

    /// <summary>
    /// nmapx_delete runs only for a non-null __p, so a null pointer does nothing.
    /// </summary>
    internal static unsafe void FreeAttrPointerArray(
      NativeBuffer* buffer,
      DBTransaction.SAttrPtr* __p,
      ulong __n
     )
    {
        if (__p != null)
        {
            nmapx_delete(__p);
        }
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetAttrPointerIteratorTag(
      DBTransaction.SAttrPtr** first,
      DBTransaction.SAttrPtr** last
     )
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    /// <summary>
    /// This method and FreeAttrPointer each run exy on one SAttrPtr and call no delete.
    /// FreeAttrPointerAndDelete adds the delete under bit 0 of flags.
    /// </summary>
    internal static unsafe void DestroyAttrPointerAt(
      std.NativePtrAllocator* allocator,
      DBTransaction.SAttrPtr* _Ptr
     )
    {
        exy(_Ptr);
    }

    internal static unsafe void FreeAttrPointer(
      DBTransaction.SAttrPtr* _Ptr
     )
    {
        exy(_Ptr);
    }

    internal static unsafe void* FreeAttrPointerAndDelete(
      DBTransaction.SAttrPtr* pointer,
      uint flags
     )
    {
        exy(pointer);
        if ((flags & 1u) != 0u)
        {
            delete(pointer);
        }
        return pointer;
    }

}
