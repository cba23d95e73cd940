namespace VelreNex
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    /// <summary>
    /// A framework to define sensitive entities, which are selectable in case they appear from mouse picking.
    /// In Open CASCADE sensitive entities are algorithmical objects on the base of Select3D_SensitiveEntity. 
    /// A sensitive entity is a 2D or 3D object that represents the actual detection algorithm. 
    /// The entity has a method to determine whether it has been picked (this is the Matches method). 
    /// </summary>
    public class OCSelect3D_SensitiveGroup : OCSelect3D_SensitiveEntity
    {
        public unsafe OCSelect3D_SensitiveGroup(OCDummy dummy)
            : base( dummy)
        {
            bool success = false;
            try
            {
                // This wrapper starts with a zero handle. A native group must be attached before
                // any member is used.
                NativeHandle = null;

                success = true;
            }
            finally
            {
                if (success == false)
                {
                    Dispose(true);
                }
            }
        }



        /// <summary>
        /// Appends <LL> to this group
        /// Remember that a group keeps only a reference to LL, not a copy !
        /// </summary>
        /// <returns>void</returns>
        public unsafe void Add (OCSelect3D_ListOfSensitive LL)
        {

            // The group stores a reference to LL rather than a copy, as the summary says. LL must
            // stay alive and unchanged for as long as the group uses it.
            var _LL = (global::Select3D_ListOfSensitive*)LL.NativeHandle;


            // BEGIN AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
            unsafe
            {
                Module1.aaqh(global::Module1.sxq(GetHandle()), _LL);
            }
            // END AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
        }
        /// <summary>
        /// Removes all entities from this group
        /// </summary>
        /// <returns>void</returns>
        public void Clear ()
        {




            // BEGIN AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
            unsafe
            {
                Module1.aaqj(global::Module1.sxq(GetHandle()));
            }
            // END AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
        }
        /// <summary>
        /// Defines whether this group must match all its
        /// sensitive entities to be detected.
        /// </summary>
        /// <returns>void</returns>
        public void Set ([MarshalAs(UnmanagedType.U1)] bool MustMatchAllEntities)
        {

            // The managed bool is converted to the kernel's boolean type before crossing to native
            // code. MustMatchAll converts it back the same way.
            var _MustMatchAllEntities = OCConverter.BooleanToStandardBoolean(MustMatchAllEntities);
            // BEGIN AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
            unsafe
            {
                Module1.sxr(global::Module1.sxq(GetHandle()), _MustMatchAllEntities);
            }
            // END AUTO-GENERATED CODE NON_RETURN_METHOD_CALL
        }
        /// <summary>
        /// Returns whether this group must matches all its sensitive entities
        /// to be detected
        /// </summary>
        /// <returns>System.Boolean (Boolean or bool)</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool MustMatchAll ()
        {
            bool __retVal;
            // BEGIN AUTO-GENERATED CODE COMPUTE_RETURN_VALUE
            bool _result_;
            unsafe
            {
                var ___result_ = Module1.sxs(global::Module1.sxq(GetHandle()));
                // The native boolean is converted back so the value read here matches what Set
                // wrote.
                _result_ = OCConverter.StandardBooleanToBoolean(___result_);
            }
            __retVal = _result_;
            // END AUTO-GENERATED CODE COMPUTE_RETURN_VALUE
            return __retVal;
        }
        /// <summary>
        /// Returns the list of sensitive entities managed by this group
        /// </summary>
        /// <returns>Returns a new instance of OCSelect3D_ListOfSensitive</returns>
        public OCSelect3D_ListOfSensitive GetEntities ()
        {
            OCSelect3D_ListOfSensitive __retVal;
            // BEGIN AUTO-GENERATED CODE COMPUTE_RETURN_VALUE
            OCSelect3D_ListOfSensitive _result_ = null;
            unsafe
            {
                var ___result_ = Module1.sxt(global::Module1.sxq(GetHandle()));
                // The list is wrapped without ownership. It is the group's own list, so changes to
                // it affect the group, and it is invalid once the group is released.
                _result_ = new OCSelect3D_ListOfSensitive((void*)___result_, false);
            }
            __retVal = _result_;
            // END AUTO-GENERATED CODE COMPUTE_RETURN_VALUE
            return __retVal;
        }


        /// <summary>
        /// auto generated by script - Returns the actual handle
        /// </summary>
        /// <returns>Returns the actual handle</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_Select3D_SensitiveGroup* GetHandle()
        {
            var __handle = ((global::Handle_Select3D_SensitiveGroup*)(NativeHandle));
            return __handle;
        }
    }
}
