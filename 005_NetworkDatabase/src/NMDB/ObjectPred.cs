using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using System.Collections;
namespace NMDB
{
    /// <summary>
    /// Object comparison predicate
    /// </summary>
    public partial class ObjectPred :
        IComparer,
        IDisposable
    {
        /// <summary>
        /// Owned native predicate; null once released.
        /// </summary>
        public unsafe CINEMA.ObjectPred *_pred;

        private unsafe void DestroyPred()
        {
            // The field is cleared before freeing, so a repeated Dispose or a later finalizer
            // finds null and frees nothing twice.
            CINEMA.ObjectPred* pred = _pred;
            _pred = null;
            if (pred != null) {
                // Runs the native destructor first; delete then releases the memory, and this
                // order must hold.
                Module1.destruct((NativeBuffer*)pred);
                Module1.delete(pred);
            }
        }
        private unsafe void FinalizePred()
        {
            CINEMA.ObjectPred* pred = _pred;
            _pred = null;
            if (pred != null) {
                Module1.destruct((NativeBuffer*)pred);
                Module1.delete(pred);
            }
        }

        /// <summary>
        /// Only runs if Dispose was never called, since Dispose suppresses finalization.
        /// </summary>
        ~ObjectPred()
        {
            Dispose (false);
        }

        /// <summary>
        /// Sort on prop ascending, if previously sorted on current Main prop
        /// </summary>
        /// <param name="prop">PID to sort on</param>
        public unsafe ObjectPred to_front(int prop) {
            Module1.to_front(_pred, prop);
			
            // Returns this so calls chain, e.g. pred.Set(3).reverse().
            return this;
        }
        /// <summary>
        /// Reverse sort on prop, if previously sorted on current Main prop
        /// </summary>
        /// <param name="prop">PID to sort on</param>
        public unsafe ObjectPred reverse(int prop) {
            Module1.reverse(_pred, prop);
			
            return this;
        }
        /// <summary>
        /// Reverse sort on current Main prop
        /// </summary>
        public unsafe ObjectPred reverse() {
            Module1.reverse((NativePredicate*)_pred);
			
            return this;
        }
        /// <summary>
        /// Set Main prop to pt with PT_INT type
        /// </summary>
        /// <param name="pt">PID to set</param>
        public unsafe ObjectPred Set(int pt) {
            // Defaults: integer comparison, binary rather than string sorting, literal case mode.
            Module1.set(_pred, pt, NativePredicate.PRED_TYPE.PT_INT, false, SCM.NONE);
			
            return this;
        }
        /// <summary>
        /// Set Main prop to pt using type
        /// </summary>
        /// <param name="pt">PID to set</param>
        /// <param name="type">Type to employ</param>
        public unsafe ObjectPred Set(int pt, PRED_TYPE type) {
            // The cast keeps the numeric value, so the managed PRED_TYPE values must match the
            // native enum.
            Module1.set(_pred, pt, (NativePredicate.PRED_TYPE)type, false, SCM.NONE);
			
            return this;
        }
        /// <summary>
        /// Set Main prop to pt using type
        /// </summary>
        /// <param name="pt">PID to set</param>
        /// <param name="type">Type to employ</param>
        /// <param name="string_sort">true to use string sorting, false for binary</param>
        public unsafe ObjectPred Set(int pt, PRED_TYPE type, [MarshalAs (UnmanagedType.U1)] bool string_sort) {
            Module1.set(_pred, pt, (NativePredicate.PRED_TYPE)type, string_sort, SCM.NONE);
			
            return this;
        }
        /// <summary>
        /// Set Main prop to pt using type
        /// </summary>
        /// <param name="pt">PID to set</param>
        /// <param name="type">Type to employ</param>
        /// <param name="string_sort">true to use string sorting, false for binary</param>
        /// <param name="case_mode">SCM mode for string casing</param>
        public unsafe ObjectPred Set(int pt, PRED_TYPE type, [MarshalAs (UnmanagedType.U1)] bool string_sort, SCM case_mode) {
            // case_mode only matters when string_sort is true.
            Module1.set(_pred, pt, (NativePredicate.PRED_TYPE)type, string_sort, case_mode);
			
            return this;
        }
        /// <summary>
        /// Reset predicate to default state
        /// </summary>
        public unsafe ObjectPred reset() {
            // Same defaults as Set(int): PT_INT, binary, literal case.
            Module1.reset(_pred, NativePredicate.PRED_TYPE.PT_INT, false, SCM.NONE);
			
            return this;
        }
        /// <summary>
        /// Reset predicate to default state
        /// </summary>
        /// <param name="type">Type to employ</param>
        public unsafe ObjectPred reset(PRED_TYPE type) {
            Module1.reset(_pred, (NativePredicate.PRED_TYPE)type, false, SCM.NONE);
			
            return this;
        }
        /// <summary>
        /// Reset predicate to default state
        /// </summary>
        /// <param name="type">Type to employ</param>
        /// <param name="string_sort">true to employ string sorting, false for binary</param>
        public unsafe ObjectPred reset(PRED_TYPE type, [MarshalAs (UnmanagedType.U1)] bool string_sort) {
            Module1.reset(_pred, (NativePredicate.PRED_TYPE)type, string_sort, SCM.NONE);
			
            return this;
        }
        /// <summary>
        /// Reset predicate to default state
        /// </summary>
        /// <param name="type">Type to employ</param>
        /// <param name="string_sort">true to employ string sorting, false for binary</param>
        /// <param name="case_mode">SCM mode for string casing</param>
        public unsafe ObjectPred reset(PRED_TYPE type, [MarshalAs (UnmanagedType.U1)] bool string_sort, SCM case_mode) {
            Module1.reset(_pred, (NativePredicate.PRED_TYPE)type, string_sort, case_mode);
			
            return this;
        }
        /// <summary>
        /// Add a predicates to the end of the list
        /// </summary>
        /// <param name="pred">The predicate to add</param>
        [SpecialName]
        public unsafe ObjectPred op_LeftShift(ObjectPred pred) {
            // The same native call as push_back, so << with a predicate appends to the end of the
            // list.
            Module1.push_back((NativePredicate*)_pred, (NativePredicate*)pred._pred);
			
            return this;
        }
        /// <summary>
        /// Add a predicate
        /// </summary>
        /// <param name="prop">PID of the property to add a predicate on</param>
        [SpecialName]
        public unsafe ObjectPred op_LeftShift(int prop) {
            // << with a PID adds a property key; with a predicate it appends the whole predicate.
            Module1.op_LeftShift(_pred, prop);
			
            return this;
        }
        /// <summary>
        /// Query if the property exist in the predicate
        /// </summary>
        /// <param name="prop">The property to query the existence on</param>
        [return: MarshalAs (UnmanagedType.U1)]
        public unsafe bool exist(int prop) {
            return Module1.exist((NativePredicate*)_pred, prop);
			
        }
        /// <summary>
        /// Is point touching
        /// </summary>
        /// <param name="obj">Object to check</param>
        [return: MarshalAs (UnmanagedType.U1)]
        public unsafe bool is_touching(AttrObject obj) {
            // A null object is passed to native code as a null pointer rather than dereferenced.
            return Module1.is_touching((NativePredicate*)_pred, obj == null || obj.op_Equality (null) ? null : obj.Attr);
			
        }
        /// <summary>
        /// Push a predicate to the front of the list and return this object
        /// </summary>
        /// <param name="pred">The predicate to add</param>
        public unsafe ObjectPred push_front(ObjectPred pred) {
            // pred._pred is read directly, so a null pred throws NullReferenceException here.
            Module1.push_front((NativePredicate*)_pred, (NativePredicate*)pred._pred);
			
            return this;
        }
        /// <summary>
        /// Push a predicate to the back of the list and return this object
        /// </summary>
        /// <param name="pred">The predicate to add</param>
        public unsafe ObjectPred push_back(ObjectPred pred) {
            Module1.push_back((NativePredicate*)_pred, (NativePredicate*)pred._pred);
			
            return this;
        }
        /// <summary>
        /// Reverse current Main prop
        /// </summary>
        public unsafe ObjectPred reverse_first() {
            Module1.reverse_first((NativePredicate*)_pred);
			
            return this;
        }
        /// <summary>
        /// Reset Main type to BEST_GUESS
        /// </summary>
        public unsafe ObjectPred reset_cmp_type() {
            // BEST_GUESS is the default type for this overload.
            Module1.reset_cmp_type((NativePredicate*)_pred, NativePredicate.PRED_TYPE.BEST_GUESS);
			
            return this;
        }
        /// <summary>
        /// Reset Main type to type
        /// </summary>
        /// <param name="type">Type to use</param>
        public unsafe ObjectPred reset_cmp_type(PRED_TYPE type) {
            Module1.reset_cmp_type((NativePredicate*)_pred, (NativePredicate.PRED_TYPE)type);
			
            return this;
        }
        /// <summary>
        /// Get Main prop
        /// </summary>
        public unsafe int MainProp {
            get {
                // Read straight from native state on each access; nothing is cached.
                return Module1.MainProp((NativePredicate*)_pred);
			
            }
        }
        /// <summary>
        /// Dispose pattern
        /// </summary>
        protected virtual void Dispose([MarshalAs (UnmanagedType.U1)] bool b) {
            // True when called from Dispose(), false when called from the finalizer.
            if (b) {
                DestroyPred ();
            } else {
                FinalizePred ();
            }
        }
        /// <summary>
        /// Close object and free resources
        /// </summary>
        public void Dispose() {
            Dispose (true);
            // Freed already, so the finalizer is suppressed to avoid a second pass.
            GC.SuppressFinalize (this);
        }
    }
}
