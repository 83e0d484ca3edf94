/*
 * Provides startup and shutdown bookkeeping for a module that mixes native and managed code, plus
 * small helpers that treat native objects as 32-bit fields at fixed byte offsets. The predicates
 * read __native_dllmain_reason and __native_vcclrit_reason, where uint.MaxValue means no reason
 * has been recorded. aic stores a failure message in a GCHandle-backed holder (aif, SetMessage,
 * GetMessage, aig), raises the px count and calls ahw. On failure, aib lowers px and runs the exit
 * callback, and ahz runs only when px reaches zero. The unload handler aia, registered by ahv,
 * follows the same count rule, and the pb flag lets it act once. The remaining helpers copy
 * reference-counted handles, manage a stream buffer and a pointer vector, and return attribute
 * type tags.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

internal unsafe partial class Module1
{
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool agy()
   {
      // True once any DllMain reason has been stored, because uint.MaxValue is the "not yet set"
      // sentinel.
      return __native_dllmain_reason != uint.MaxValue ? true : false;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool agz()
   {
      return __native_dllmain_reason == 1 ? true : false;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool aha()
   {
      return __native_dllmain_reason == 0 ? true : false;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool ahb()
   {
      return __native_vcclrit_reason != uint.MaxValue ? true : false;
   }

   /// <summary>
   /// Because &amp;&amp; binds tighter than ||, this is false only when the DllMain reason is
   /// exactly 0 or 1 and no vcclrit reason has been stored. An unset DllMain reason, a stored
   /// vcclrit reason, or any other DllMain value makes it true.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool ahc() => __native_dllmain_reason == uint.MaxValue || __native_vcclrit_reason != uint.MaxValue || __native_dllmain_reason != 1 && __native_dllmain_reason != 0 ? true : false;

   internal static unsafe int ahd(void* cookie)
   {
      GC.KeepAlive((object) int.MaxValue);
      // Returns 0 whatever cookie is passed.
      return 0;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool ahg()
   {
      // && binds tighter than ||, so this is true either when ahe holds and pu is clear, or when
      // ahf holds, pw is clear and startup is still uninitialized. ahy puts the startup state back
      // to uninitialized, so the second branch can become true again after it runs.
      return ahe() && !pu || ahf() && !pw && __native_startup_state == __enative_startup_state.__uninitialized ? true : false;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool ahh() => pv;

   /// <summary>
   /// These reset helpers each clear one piece of shared state. ahk clearing pb allows aia to act
   /// again.
   /// </summary>
   internal static void ahj() => pl = 0;

   internal static void ahk() => pb = 0;

   internal static void ahl() => pg = false;

   internal static void ahm() => po = default(c.Progress.State);

   internal static void ahn() => pj = default(c.Progress.State);

   internal static void aho() => pr = default(c.Progress.State);

   internal static void ahp() => pe = default(c.Progress.State);

   internal static unsafe void ahr(c.LanguageSupport* languageSupport)
   {
      // The message is stored before ahi runs, so any handler that later reads the holder with
      // GetMessage sees this text.
      SetMessage((f*) languageSupport, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
      ahi();
   }

   [System.Diagnostics.DebuggerStepThrough]
   internal static unsafe void ahv(c.LanguageSupport* languageSupport)
   {
      SetMessage((f*) languageSupport, "The C++ module failed to load during registration for the unload events.\n");
      // The message is set first so that a failure inside bnr is reported with
      // registration-specific text. aia then runs on each event bnr hooks it to.
      bnr((EventHandler) aia);
   }

   internal static void ahx() => _app_exit_callback();

   internal static unsafe int ahy(void* cookie)
   {
      // Runs the exit callback and clears pu. The C runtime shutdown through _cexit happens only
      // when qf is set, and qf is cleared afterwards, so a second call skips it. Returns 0 and
      // ignores cookie.
      _exit_callback();
      pu = false;
      if (qf)
      {
         _cexit();
         __native_startup_state = __enative_startup_state.__uninitialized;
         qf = false;
      }
      pw = false;
      return 0;
   }

   [System.Runtime.ConstrainedExecution.PrePrepareMethod]
   [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
   internal static void aia(object source, EventArgs arguments)
   {
      // Interlocked.Exchange returns the old value of pb, so only the first caller that moves it
      // from 0 to 1 runs the callback, even if several unload events fire or fire on different
      // threads. Nothing happens while pl is 0.
      if (pl != 0 && Interlocked.Exchange(ref pb, 1) == 0)
      {
         // The decrement is taken before the callback, and ahz runs only when this call brought px
         // to zero. For example, with px at 2 the first decrement gives 1 and ahz is skipped.
         bool error_state = Interlocked.Decrement(ref px) == 0;
         _app_exit_callback();
         if (error_state)
            ahz();
      }
   }

   [System.Diagnostics.DebuggerStepThrough]
   [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
   internal static unsafe void aib(
      c.LanguageSupport* languageSupport,
      Exception innerException)
   {
      try
      {
         // Same count rule as aia: ahx runs the app exit callback, and ahz follows only if px has
         // reached zero. Any exception from this cleanup is passed to bnq together with
         // innerException, the failure that triggered the cleanup.
         bool error_state = Interlocked.Decrement(ref px) == 0;
         ahx();
         if (!error_state)
            return;
         ahz();
      }
      catch (Exception ex)
      {
         bnq(innerException, ex);
      }
      catch
      {
         // This clause catches thrown objects that do not derive from Exception, so bnq receives
         // null as the cleanup error.
         bnq(innerException, (Exception) null);
      }
   }

   [System.Diagnostics.DebuggerStepThrough]
   [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
   internal static unsafe void aic(c.LanguageSupport* languageSupport)
   {
      bool flag = false;
      // A finally block is not interrupted by a thread abort. Doing the increment and setting flag
      // inside the empty try's finally keeps px and flag in step, so the catch blocks undo the
      // count only if it was raised.
      System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
         SetMessage((f*) languageSupport, "The C++ module failed to load.\n");
         System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
         try
         {
         }
         finally
         {
            Interlocked.Increment(ref px);
            flag = true;
         }
         ahw(languageSupport);
      }
      catch (Exception ex)
      {
         // aib runs only when px was raised above, so a failure inside SetMessage does not lower a count
         // this call never raised. The message handed to bno is whatever SetMessage last stored, which
         // later steps may have replaced.
         if (flag)
            aib(languageSupport, ex);
         bno(GetMessage((f*) languageSupport), ex);
      }
      catch
      {
         if (flag)
            aib(languageSupport, (Exception) null);
         // Covers non-Exception throws with the same undo-then-report order as the clause above.
         bno(GetMessage((f*) languageSupport), (Exception) null);
      }
   }

   internal static unsafe c.LanguageSupport* aid(
      c.LanguageSupport* this_)
   {
      // Must run before any SetMessage or GetMessage on the same object, because both read the
      // handle stored here. aie is the matching release.
      aif((f*) this_);
      return this_;
   }

   internal static unsafe void aie(c.LanguageSupport* this_) => aig((f*) this_);

   [System.Diagnostics.DebuggerStepThrough]
   internal static unsafe f* aif(f* holder)
   {
      // The handle starts with a null target and is kept as a 32-bit value in the first four bytes
      // of holder, where aig, SetMessage and GetMessage read it back.
      IntPtr handle = (IntPtr) GCHandle.Alloc(null);
      *(int*) holder = handle.ToInt32();
      return holder;
   }

   [System.Diagnostics.DebuggerStepThrough]
   internal static unsafe void aig(f* holder)
   {
      // Frees the handle and zeroes the slot. After this the holder must not be passed to
      // SetMessage or GetMessage until aif runs again.
      IntPtr pointer = new IntPtr(*(int*) holder);
      GCHandle handle = (GCHandle) pointer;
      handle.Free();
      *(int*) holder = 0;
   }

   [System.Diagnostics.DebuggerStepThrough]
   internal static unsafe f* SetMessage(f* holder, string message)
   {
      IntPtr pointer = new IntPtr(*(int*) holder);
      GCHandle handle = (GCHandle) pointer;
      // Replaces the handle's target, so only the latest message is kept. Returns holder so calls
      // can be chained.
      handle.Target = (object) message;
      return holder;
   }

   internal static unsafe string GetMessage(f* holder)
   {
      IntPtr pointer = new IntPtr(*(int*) holder);
      GCHandle handle = (GCHandle) pointer;
      // Returns the most recently stored message, or null if none was set since aif.
      return (string) handle.Target;
   }

   internal static unsafe void aio()
   {
      // Adds aip to the per-appdomain exit list so it runs when that list is processed.
      _atexit_m_appdomain((delegate*<void>) &aip);
   }

   [System.Diagnostics.DebuggerStepThrough]
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool ais()
   {
      // Tries aik only when ail is false, then checks again. The result reports whether ail holds
      // after at most one attempt.
      if (!ail())
         aik();
      return ail();
   }

   [System.Diagnostics.DebuggerStepThrough]
   internal static unsafe int _initatexit_m()
   {
      bool expected = true;
      int result = 0;
      if (ais() == expected)
      {
         // 128 bytes for 32 entries gives 4 bytes per function pointer. The stored begin and end
         // are the same encoded value, which marks the list as empty, and ql records the capacity.
         // Returns 0 without allocating if ais fails.
         IntPtr block = Marshal.AllocHGlobal(128);
         qm = (delegate*<void>*) _encode_pointer(block.ToPointer());
         qn = qm;
         ql = 32U;
         result = 1;
      }
      return result;
   }

   [System.Diagnostics.DebuggerStepThrough]
   internal static unsafe int _initatexit_app_domain()
   {
      bool expected = true;
      // Unlike _initatexit_m, this returns 1 even when ais fails and nothing is allocated.
      if (ais() == expected)
      {
         IntPtr block = Marshal.AllocHGlobal(128);
         __onexitbegin_app_domain = (delegate*<void>*) _encode_pointer(block.ToPointer());
         __onexitend_app_domain = __onexitbegin_app_domain;
         __exit_list_size_app_domain = 32U;
      }
      return 1;
   }

   [System.Diagnostics.DebuggerStepThrough]
   internal static unsafe void ait(c.k* slot, object value)
   {
      *(int*) slot = 0;
      // The slot is zeroed first so aix never sees an earlier value.
      aix(slot, value);
   }

   [System.Diagnostics.DebuggerStepThrough]
   internal static unsafe ValueType aiw(c.k* slot)
   {
      // A zero slot yields null; otherwise the 32-bit value is rebuilt into a GCHandle and
      // returned boxed.
      uint value = (uint) *(int*) slot;
      ValueType valueType;
      if (value != 0U)
      {
         IntPtr ptr = new IntPtr((long) value);
         valueType = (ValueType) GCHandle.FromIntPtr(ptr);
      }
      else
         valueType = (ValueType) null;
      return valueType;
   }

   [System.Diagnostics.DebuggerStepThrough]
   internal static ModuleHandle aiy() => typeof (c.ThisModule).Module.ModuleHandle;

   [System.Diagnostics.DebuggerStepThrough]
   internal static unsafe delegate*<void*> aiz(
      delegate*<void*> methodToken)
   {
      ModuleHandle module = aiy();
      // The pointer's numeric value is used as a metadata token in this module. The result is the
      // native entry point of the method it names.
      RuntimeMethodHandle method = module.ResolveMethodHandle((int) (void*) methodToken);
      return (delegate*<void*>) method.GetFunctionPointer().ToPointer();
   }

   /// <summary>
   /// Placement form: it allocates nothing and hands back place, and delete is its matching no-op.
   /// </summary>
   internal static unsafe void* @new(uint size, void* place) => place;

   internal static unsafe void delete(void* pointer, void* place)
   {
   }

   internal static unsafe std._Iterator_base* ajd(std._Iterator_base* this_)
   {
      *(int*) this_ = 0;
      return this_;
   }

   /// <summary>
   /// ajg, ajp and ake all read the text stored 12 bytes into the object through boc.
   /// </summary>
   internal static unsafe sbyte* ajg(std.logic_error* this_) => boc((std.bs*) ((byte*) this_ + 12));

   internal static unsafe sbyte* ajp(std.runtime_error* this_) => boc((std.bs*) ((byte*) this_ + 12));

   /// <summary>
   /// SecureCounter is treated as a single int. ajw and ajx change it atomically and return what
   /// the interlocked call returns.
   /// </summary>
   internal static unsafe Tools.SecureCounter* ajv(Tools.SecureCounter* this_, int val)
   {
      *(int*) this_ = val;
      return this_;
   }

   [System.Runtime.CompilerServices.SpecialName]
   internal static unsafe Tools.SecureCounter* ajv(
      Tools.SecureCounter* this_,
      Tools.SecureCounter* X)
   {
      *(int*) this_ = *(int*) X;
      return this_;
   }

   internal static unsafe int ajw(Tools.SecureCounter* this_) => InterlockedIncrement((int*) this_);

   internal static unsafe int ajx(Tools.SecureCounter* this_) => InterlockedDecrement((int*) this_);

   internal static unsafe Tools.RefCountEx* aka(Tools.RefCountEx* this_)
   {
      // The RefCountEx count lives 4 bytes into the object, after a first 32-bit field.
      InterlockedIncrement((int*) ((byte*) this_ + 4));
      return this_;
   }

   internal static unsafe sbyte* ake(Tools.Exception* this_) => boc((std.bs*) ((byte*) this_ + 12));

   internal static unsafe void akh(void* p) => nmapx_delete(p);

   internal static unsafe CINEMA.Attribute_ap* akm(CINEMA.Attribute_ap* this_)
   {
      *(int*) this_ = 0;
      return this_;
   }

   [System.Runtime.CompilerServices.SpecialName]
   internal static unsafe CINEMA.Attribute_ap* akm(
      CINEMA.Attribute_ap* this_,
      CINEMA.Attribute_ap* p)
   {
      // The handle's first field is the target's address, and the target's reference count sits at
      // offset 4. A null source is copied without touching any count. aor, aot, apg, ard, aqu and
      // aqw increment without this check, so their source must hold a non-null target.
      int counter = *(int*) p;
      *(int*) this_ = counter;
      if (counter != 0)
         InterlockedIncrement((int*) (counter + 4));
      return this_;
   }

   internal static unsafe CINEMA.Attribute_ap* akn(
      CINEMA.Attribute_ap* this_,
      CINEMA.Attribute* x)
   {
      // ase stores the raw attribute pointer into the handle.
      ase((Tools.dn*) this_, x);
      return this_;
   }

   /// <summary>
   /// Each attribute class reports a fixed NMDB.AT tag, and no instance data is read.
   /// </summary>
   internal static unsafe int ako(CINEMA.AttrInt* this_) => (int)NMDB.AT.INT;

   internal static unsafe int akw(CINEMA.AttrInt64* this_) => (int)NMDB.AT.INT64;

   internal static unsafe int ald(CINEMA.AttrDouble* this_) => (int)NMDB.AT.DOUBLE;

   internal static unsafe int alk(CINEMA.AttrBool* this_) => (int)NMDB.AT.BOOL;

   internal static unsafe int alr(CINEMA.AttrDate* this_) => (int)NMDB.AT.DATE;

   internal static unsafe int aly(CINEMA.AttrBin* this_) => (int)NMDB.AT.BIN;

   internal static unsafe int amf(CINEMA.AttrUUID* this_) => (int)NMDB.AT.UUID;

   internal static unsafe int amm(CINEMA.AttrNull* this_) => (int)NMDB.AT.NULL;

   /// <summary>
   /// AttrNull's write and read hooks are empty, so a null attribute adds and consumes nothing in
   /// the stream.
   /// </summary>
   internal static unsafe void amq(CINEMA.AttrNull* this_, std.cd* o)
   {
   }

   internal static unsafe void amr(CINEMA.AttrNull* this_, std.cb* i)
   {
   }

   internal static unsafe int amu(CINEMA.AttrString* this_) => (int)NMDB.AT.STRING;

   internal static unsafe int anc(CINEMA.AttrWString* this_) => (int)NMDB.AT.WSTRING;

   internal static unsafe int ank(CINEMA.AttrVector* this_) => (int)NMDB.AT.VECTOR;

   internal static unsafe int anr(CINEMA.AttrObject* this_) => (int)NMDB.AT.OBJECT;

   internal static unsafe int any(CINEMA.AttrCndFilter* this_) => (int)NMDB.AT.CNDFILTER;

   internal static unsafe void aob(std.cg* this_) => atb((std.at*) this_);

   /// <summary>
   /// Layout: prop_type at 0, sort_order at 4, the bool at 8, case mode at 12. Bytes 9 to 11 are
   /// left as they were.
   /// </summary>
   internal static unsafe CINEMA.SortPairEx* aoc(
      CINEMA.SortPairEx* self,
      int prop_type,
      int sort_order,
      [MarshalAs(UnmanagedType.U1)] bool use_string_sort,
      CINEMA.STRING_CASE_MODE string_case_mode)
   {
      *(int*) self = prop_type;
      *(int*) ((byte*) self + 4) = sort_order;
      *(bool*) ((byte*) self + 8) = use_string_sort;
      *(int*) ((byte*) self + 12) = (int) string_case_mode;
      return self;
   }

   internal static unsafe int aog(CINEMA.AttrGetFilter* this_) => (int)NMDB.AT.GETFILTER;

   internal static unsafe void aoj(std.ci* this_) => auk((std.bd*) this_);

   internal static unsafe void aok(std.cj* this_) => auo((std.bg*) this_);

   internal static unsafe CINEMA.AttrString* aol(CINEMA.Attribute_ap* this_) => bbu(this_);

   [System.Runtime.CompilerServices.SpecialName]
   internal static unsafe Tools.cm* aor(Tools.cm* this_, Tools.cm* y)
   {
      int counter = *(int*) y;
      InterlockedIncrement((int*) (counter + 4));
      *(int*) this_ = counter;
      return this_;
   }

   [System.Runtime.CompilerServices.SpecialName]
   internal static unsafe Tools.cn* aot(Tools.cn* this_, Tools.cn* y)
   {
      int counter = *(int*) y;
      InterlockedIncrement((int*) (counter + 4));
      *(int*) this_ = counter;
      return this_;
   }

   internal static unsafe void apa(Tools.Progress.prog_stream* this_)
   {
      // The stream member starts 88 bytes in. aov runs on it before boy.
      Tools.Progress.prog_stream* stream = (Tools.Progress.prog_stream*) ((IntPtr) this_ + 88);
      aov(stream);
      boy((std.db*) stream);
   }

   internal static unsafe Tools.al* apf(Tools.al* this_, Tools.al* p)
   {
      avh((Tools.ed*) this_, (Tools.ed*) p);
      return this_;
   }

   [System.Runtime.CompilerServices.SpecialName]
   internal static unsafe Tools.al* apg(Tools.al* this_, Tools.al* p)
   {
      int counter = *(int*) p;
      InterlockedIncrement((int*) (counter + 4));
      *(int*) this_ = counter;
      return this_;
   }

   internal static unsafe Tools.dn* aph(Tools.dn* this_)
   {
      *(int*) this_ = 0;
      return this_;
   }

   [System.Runtime.CompilerServices.SpecialName]
   internal static unsafe Tools.dn* aph(Tools.dn* this_, Tools.dn* y)
   {
      int counter = *(int*) y;
      *(int*) this_ = counter;
      if (counter != 0)
         InterlockedIncrement((int*) (counter + 4));
      return this_;
   }

   internal static unsafe void apj(Tools.dn* this_, CINEMA.Attribute* p) => ase(this_, p);

   /// <summary>
   /// Returns the raw target without changing its reference count, so the caller does not gain
   /// ownership.
   /// </summary>
   internal static unsafe CINEMA.Attribute* apk(Tools.dn* this_) => (CINEMA.Attribute*) *(uint*) this_;

   /// <summary>
   /// The field at offset 64 is a high-water mark of written data, raised here to bok when it lags.
   /// If nothing is left in the get area, the code extends that area up to the mark and returns the
   /// next character. This happens only when bit 4 of the flags at 72 is clear and a put area
   /// exists with data past the get position; otherwise it returns -1. ask then runs on every path.
   /// </summary>
   internal static unsafe int app(Tools.dq* this_)
   {
      int result;
      if (boi((std.cs*) this_) == null)
      {
         result = -1;
      }
      else if (boi((std.cs*) this_) < bol((std.cs*) this_))
      {
         result = bnw(boi((std.cs*) this_));
      }
      else if ((*(int*) ((byte*) this_ + 72) & 4) == 0 && bok((std.cs*) this_) != null && (bok((std.cs*) this_) > boi((std.cs*) this_) || !((sbyte*) *(uint*) ((byte*) this_ + 64) <= boi((std.cs*) this_))))
      {
         if (!((sbyte*) *(uint*) ((byte*) this_ + 64) >= bok((std.cs*) this_)))
            *(int*) ((byte*) this_ + 64) = (int) bok((std.cs*) this_);
         bom((std.cs*) this_, boh((std.cs*) this_), boi((std.cs*) this_), (sbyte*) *(uint*) ((byte*) this_ + 64));
         result = bnw(boi((std.cs*) this_));
      }
      else
      {
         result = -1;
      }
      ask(this_);
      return result;
   }

   internal static unsafe int apq(Tools.dq* this_, sbyte* _S, int _N)
   {
      // bos copies up to _N characters into _S. ask may compact the buffer afterwards.
      int result = bos((std.cs*) this_, _S, _N);
      ask(this_);
      return result;
   }

   internal static unsafe std.ct* aps(
      Tools.dq* this_,
      std.ct* result,
      int _O,
      int _Way,
      int _Which)
   {
      // _Way 2 measures from the high-water mark, 1 from the current position and 0 from the
      // buffer start; any other value fails. For example, with the mark 10 past start, _Way 2 and
      // _O -3 give 7, which lies in 0..10, so the get position moves to start+7. The result stores
      // the offset, or -1 on failure, at 0 and zeroes the fields at 8 and 16.
      if (bok((std.cs*) this_) != null && !((sbyte*) *(uint*) ((byte*) this_ + 64) >= bok((std.cs*) this_)))
         *(int*) ((byte*) this_ + 64) = (int) bok((std.cs*) this_);
      sbyte* seekHigh = (sbyte*) *(uint*) ((byte*) this_ + 64);
      if ((_Which & 1) != 0 && boi((std.cs*) this_) != null)
      {
         bool valid = true;
         if (_Way == 2)
            _O = (int) (seekHigh - boh((std.cs*) this_) + _O);
         else if (_Way == 1)
         {
            // Seeking both areas relative to "current" is refused because the two positions can
            // differ.
            if ((_Which & 2) != 0)
               valid = false;
            else
               _O = (int) (boi((std.cs*) this_) - boh((std.cs*) this_) + _O);
         }
         else if (_Way != 0)
            valid = false;
         if (valid && 0 <= _O && _O <= seekHigh - boh((std.cs*) this_))
         {
            bpj((std.cs*) this_, (int) (boh((std.cs*) this_) - boi((std.cs*) this_) + _O));
            // When both areas are requested, the put area is rebuilt and its position set to match
            // the new get position.
            if ((_Which & 2) != 0 && bok((std.cs*) this_) != null)
            {
               sbyte* putEnd = bon((std.cs*) this_);
               sbyte* getNext = boi((std.cs*) this_);
               sbyte* putBase = boj((std.cs*) this_);
               bop((std.cs*) this_, putBase, putEnd);
               boo((std.cs*) this_, (int) (getNext - putBase));
            }
         }
         else
            _O = -1;
      }
      else if ((_Which & 2) != 0 && bok((std.cs*) this_) != null)
      {
         bool valid = true;
         if (_Way == 2)
            _O = (int) (seekHigh - boh((std.cs*) this_) + _O);
         else if (_Way == 1)
            _O = (int) (bok((std.cs*) this_) - boh((std.cs*) this_) + _O);
         else if (_Way != 0)
            valid = false;
         if (valid && 0 <= _O && _O <= seekHigh - boh((std.cs*) this_))
            boo((std.cs*) this_, (int) (boh((std.cs*) this_) - bok((std.cs*) this_) + _O));
         else
            _O = -1;
      }
      else
         _O = -1;
      *(int*) result = _O;
      *(long*) ((byte*) result + 8) = 0L;
      *(int*) ((byte*) result + 16) = 0;
      return result;
   }

   internal static unsafe void apv(std.dr* this_) => asr(this_);

   /// <summary>
   /// The end position is the base pointer plus the 16-bit count at offset 4 times 4. For example,
   /// base 0x1000 and count 3 give 0x100C. aqb compares only this position field.
   /// </summary>
   internal static unsafe Tools.dt* apy(Tools.ds* this_, Tools.dt* result)
   {
      *(int*) result = 0;
      *(int*) ((byte*) result + 4) = *(ushort*) ((byte*) this_ + 4) * 4 + *(int*) this_;
      return result;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool aqb(Tools.dt* b, Tools.dt* _X)
   {
      return *(int*) ((byte*) b + 4) != *(int*) ((byte*) _X + 4);
   }

   internal static unsafe void aqc(std.at* this_) => atb(this_);

   internal static unsafe void aqd(std.au* this_)
   {
      // After axd, the node at offset 4 is freed if present and the field zeroed, so a repeat call
      // frees nothing.
      axd(this_);
      void* node = (void*) *(uint*) ((byte*) this_ + 4);
      if (node != null)
         nmapx_delete(node);
      *(int*) ((byte*) this_ + 4) = 0;
   }

   internal static unsafe void aqg(std.ax* this_) => att(this_);

   /// <summary>
   /// The iterator holds its container's address at 0 and the position copied from offset 4. aqq
   /// builds the same shape.
   /// </summary>
   internal static unsafe std.ax.ay* aqi(std.ax* this_, std.ax.ay* result)
   {
      *(int*) ((byte*) result + 4) = *(int*) ((byte*) this_ + 4);
      *(int*) result = (int) this_;
      return result;
   }

   internal static unsafe void aqk(std.ba* this_) => aub(this_);

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool aqo(std.ax.ay* this_, std.ax.ay* _Right)
   {
      int owner = *(int*) this_;
      // Iterators with a null owner or with different owners trigger _invalid_parameter_noinfo
      // before the positions are compared.
      if (owner == 0 || owner != *(int*) _Right)
         _invalid_parameter_noinfo();
      return *(int*) ((byte*) this_ + 4) != *(int*) ((byte*) _Right + 4);
   }

   internal static unsafe void aqp(std.bd* this_) => auk(this_);

   internal static unsafe std.bd.iterator* aqq(std.bd* this_, std.bd.iterator* result)
   {
      *(int*) ((byte*) result + 4) = *(int*) ((byte*) this_ + 4);
      *(int*) result = (int) this_;
      return result;
   }

   internal static unsafe void aqr(std.bg* this_) => auo(this_);

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool aqs(
      std.bd.const_iterator* this_,
      std.bd.const_iterator* _Right)
   {
      int owner = *(int*) this_;
      if (owner == 0 || owner != *(int*) _Right)
         _invalid_parameter_noinfo();
      return *(int*) ((byte*) this_ + 4) != *(int*) ((byte*) _Right + 4);
   }

   [System.Runtime.CompilerServices.SpecialName]
   internal static unsafe Tools.ck* aqt(Tools.ck* this_, Tools.ck* y)
   {
      int counter = *(int*) y;
      *(int*) this_ = counter;
      if (counter != 0)
         InterlockedIncrement((int*) (counter + 4));
      return this_;
   }

   [System.Runtime.CompilerServices.SpecialName]
   internal static unsafe Tools.ea* aqu(Tools.ea* this_, Tools.ea* y)
   {
      int counter = *(int*) y;
      InterlockedIncrement((int*) (counter + 4));
      *(int*) this_ = counter;
      return this_;
   }

   [System.Runtime.CompilerServices.SpecialName]
   internal static unsafe Tools.eb* aqw(Tools.eb* this_, Tools.eb* y)
   {
      int counter = *(int*) y;
      InterlockedIncrement((int*) (counter + 4));
      *(int*) this_ = counter;
      return this_;
   }

   internal static unsafe void aqz(std.cp* this_) => avd(this_);

   internal static unsafe Tools.al* apg(Tools.al* this_, CINEMA.CTreeServer* p)
   {
      // Copies the handle with a reference increment through ard. The apf overload below assigns
      // through avh.
      ard((Tools.ed*) this_, (Tools.ed*) p);
      return this_;
   }

   internal static unsafe void apf(Tools.al* this_, CINEMA.CTreeServer* p) => avh((Tools.ed*) this_, p);

   [System.Runtime.CompilerServices.SpecialName]
   internal static unsafe Tools.ed* ard(Tools.ed* this_, Tools.ed* y)
   {
      int counter = *(int*) y;
      InterlockedIncrement((int*) (counter + 4));
      *(int*) this_ = counter;
      return this_;
   }

   internal static unsafe Tools.ed* arf(Tools.ed* this_, Tools.ed* y)
   {
      avh(this_, y);
      return this_;
   }

   /// <summary>
   /// These bodies are empty, so running them releases nothing.
   /// </summary>
   internal static unsafe void ark(std.el* this_)
   {
   }

   /// <summary>
   /// The predicate member begins 4 bytes into the object.
   /// </summary>
   internal static unsafe void arn(std.em* this_) => arm((CINEMA.AttrCndFilter.Predicate*) ((IntPtr) this_ + 4));

   internal static unsafe void aro(std.en* this_)
   {
   }

   internal static unsafe void arp(std.es* this_)
   {
   }

   internal static unsafe void arq(std.ex* this_)
   {
   }

   internal static unsafe void arr(std.fc* this_)
   {
   }

   internal static unsafe void ars(std.fd* this_)
   {
   }

   internal static unsafe void art(Tools.dp* this_)
   {
      // Same pattern as apa, but the stream member here starts 92 bytes in.
      Tools.dp* stream = (Tools.dp*) ((IntPtr) this_ + 92);
      apm(stream);
      boy((std.db*) stream);
   }

   internal static unsafe void aru(std.fm* this_)
   {
   }

   internal static unsafe void arv(std.fn* this_)
   {
   }

   internal static unsafe void arw(std.fo* this_)
   {
   }

   internal static unsafe void arx(std.fp* this_)
   {
   }

   internal static unsafe void ary(std.fq* this_)
   {
   }

   internal static unsafe void arz(std.ft* this_)
   {
   }

   internal static unsafe void asa(std.fu* this_)
   {
   }

   internal static unsafe void asb(std.fv* this_)
   {
   }

   internal static unsafe void asc(std.fw* this_)
   {
   }

   internal static unsafe void asd(std.fx* this_)
   {
   }

   /// <summary>
   /// Distance from the position boi returns to the position bok returns, as an unsigned count.
   /// </summary>
   internal static unsafe uint ash(Tools.dq* this_) => (uint) (bok((std.cs*) this_) - boi((std.cs*) this_));

   internal static unsafe sbyte* asi(Tools.dq* this_)
   {
      // Returns the current put position, then advances it by one.
      sbyte* position = bok((std.cs*) this_);
      boo((std.cs*) this_, 1);
      return position;
   }

   internal static unsafe void asj(Tools.dq* this_, sbyte* _B, sbyte* _L) => bop((std.cs*) this_, _B, _L);

   internal static unsafe void asj(Tools.dq* this_, sbyte* _B, sbyte* _N, sbyte* _L)
   {
      bop((std.cs*) this_, _B, _L);
      // Sets the area from _B to _L and places the position _N - _B characters past _B.
      boo((std.cs*) this_, (int) ((long) _N - (long) _B));
   }

   internal static unsafe void ask(Tools.dq* this_)
   {
      uint size = (uint) (bon((std.cs*) this_) - boh((std.cs*) this_));
      int state = *(int*) ((byte*) this_ + 72);
      // Compacts only when bit 2 of the flags is clear, bit 1 is set, a get area exists, the
      // buffer exceeds 128 characters and more than a quarter has been consumed. For example, with
      // size 400 and 150 consumed, 150 > 100 triggers it.
      if ((state & 2) == 0 && (state & 1) != 0 && boi((std.cs*) this_) != null && size > 128U && (ulong) (boi((std.cs*) this_) - boh((std.cs*) this_)) > (ulong) (size >> 2))
      {
         uint oldSize = (uint) (bon((std.cs*) this_) - boh((std.cs*) this_));
         uint keep = (uint) (bon((std.cs*) this_) - boi((std.cs*) this_));
         *(int*) ((byte*) this_ + 68) = (int) ((uint) *(int*) ((byte*) this_ + 68) >> 1);
         if ((uint) *(int*) ((byte*) this_ + 68) < 64U)
            *(int*) ((byte*) this_ + 68) = 64;
         sbyte* NewPtr = bph((std.ef*) ((byte*) this_ + 76), keep, null);
         bnu(NewPtr, boi((std.cs*) this_), keep);
         bpg((std.ef*) ((byte*) this_ + 76), boh((std.cs*) this_), oldSize);
         // delta shifts every old pointer into the new block. For example, an old base of 1000,
         // size 400, keep 250 and new block at 5000 give delta 3850, so the old get position 1150
         // lands at 5000.
         uint delta = (uint) (int) (NewPtr - boh((std.cs*) this_) - oldSize + keep);
         *(int*) ((byte*) this_ + 64) = *(int*) ((byte*) this_ + 64) + (int) delta;
         sbyte* putNext = bok((std.cs*) this_) + (int) delta;
         sbyte* putBase = boj((std.cs*) this_) + (int) delta;
         bop((std.cs*) this_, putBase, NewPtr + keep);
         boo((std.cs*) this_, (int) (putNext - putBase));
         bom((std.cs*) this_, NewPtr, boi((std.cs*) this_) + (int) delta, bok((std.cs*) this_) + 1);
      }
   }

   internal static unsafe void asl(Tools.dq* this_)
   {
      // Bit 1 marks a buffer this object must free. The freed length runs to the put end if there
      // is a put area, otherwise to the get end.
      if ((*(int*) ((byte*) this_ + 72) & 1) != 0)
      {
         sbyte* _Last;
         if (bok((std.cs*) this_) != null)
         {
            _Last = bon((std.cs*) this_);
         }
         else
         {
            _Last = bol((std.cs*) this_);
         }
         bpg((std.ef*) ((byte*) this_ + 76), boh((std.cs*) this_), (uint) (_Last - boh((std.cs*) this_)));
      }
      *(int*) ((byte*) this_ + 64) = 0;
      *(int*) ((byte*) this_ + 72) = *(int*) ((byte*) this_ + 72) & ~1;
      *(int*) ((byte*) this_ + 68) = 64;
   }

   internal static unsafe std.ar* asm(std.dr* this_, std.ar* result)
   {
      CINEMA.Attribute_ap* first = (CINEMA.Attribute_ap*) *(uint*) ((byte*) this_ + 4);
      *(int*) result = 0;
      // The range is checked with begin <= end before the iterator is filled, so a bad range
      // reaches _invalid_parameter_noinfo first.
      if (!(first <= (CINEMA.Attribute_ap*) *(uint*) ((byte*) this_ + 8)))
         _invalid_parameter_noinfo();
      *(int*) result = (int) this_;
      *(int*) ((byte*) result + 4) = (int) first;
      return result;
   }

   internal static unsafe std.ar* asn(std.dr* this_, std.ar* result)
   {
      CINEMA.Attribute_ap* last = (CINEMA.Attribute_ap*) *(uint*) ((byte*) this_ + 8);
      *(int*) result = 0;
      if (!((CINEMA.Attribute_ap*) *(uint*) ((byte*) this_ + 4) <= last))
         _invalid_parameter_noinfo();
      *(int*) result = (int) this_;
      *(int*) ((byte*) result + 4) = (int) last;
      return result;
   }

   internal static unsafe uint aso(std.dr* this_)
   {
      uint first = *(uint*) ((byte*) this_ + 4);
      int count;
      if (first == 0U)
         count = 0;
      else
         count = *(int*) ((byte*) this_ + 8) - (int) first >> 2;
      return (uint) count;
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool asp(std.dr* this_, uint _Capacity)
   {
      *(int*) ((byte*) this_ + 4) = 0;
      *(int*) ((byte*) this_ + 8) = 0;
      *(int*) ((byte*) this_ + 12) = 0;
      // Zero capacity leaves the vector empty and returns false without allocating.
      if (_Capacity == 0U)
      {
         return false;
      }
      else
      {
         // 1073741823 times 4 still fits in 32 bits, so larger counts go to awo before the byte
         // size can overflow.
         if (1073741823U < _Capacity)
            awo();
         // Begin and end both point at the new block, and the capacity end is count*4 bytes past
         // it.
         CINEMA.Attribute_ap* pAttributeAp = awp((ej*) this_, _Capacity, 0);
         *(int*) ((byte*) this_ + 4) = (int) pAttributeAp;
         *(int*) ((byte*) this_ + 8) = (int) pAttributeAp;
         *(int*) ((byte*) this_ + 12) = (int) _Capacity * 4 + (int) pAttributeAp;
         return true;
      }
   }

   internal static unsafe void asq(std.dr* this_, CINEMA.Attribute_ap* _First, CINEMA.Attribute_ap* _Last)
   {
      // bcb receives the range and the vector, with the tag for element types that are not
      // scalars.
      bcb(_First, _Last, (ej*) this_, default(std._Nonscalar_ptr_iterator_tag));
   }
}
