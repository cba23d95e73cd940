/*
 * Wraps a pointer to a native math_IntegerRandom object so managed code can draw integers from it.
 * A constructor stores the pointer in NativeHandle, and Reset, Next and GetHandle each cast it
 * back to math_IntegerRandom*, passing it to Module1 or returning it. Reset and Next need a live
 * handle, so build instances with a real pointer rather than the OCDummy form. Ownership is kept
 * in _isOwner, and Dispose runs __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    // C#/CLI代码封装原生代码对象使用了一个类：OCmath_IntegerRandom
    // OCmath_IntegerRandom的表意为生成随机的正整数 : OCmath_IntegerRandom

    public unsafe partial class OCmath_IntegerRandom : IDisposable
    {

        /// <summary>
        /// Starts null and is filled in by a constructor; every member below reinterprets it as
        /// math_IntegerRandom*.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        /// <summary>
        /// 原生代码对象指针
        /// </summary>
        public void* NativeHandle = null;

        /// <summary>
        /// 是否对原生对象具有过程控制权
        /// </summary>
        protected bool _isOwner = false;

        #region 基础构造/析构/辅函数

        /// <summary>
        /// 对象构造函数，根据原生对象指针构造托管对象
        /// 用于让该对象工作于可管理环境下
        /// </summary>
        public OCmath_IntegerRandom(void* handle)
        {
            this.NativeHandle = handle;
            // The one-argument form always claims ownership; use the two-argument form to wrap a
            // pointer owned elsewhere.
            this._isOwner = true;
        }

        /// <summary>
        /// 对象构造函数，根据原生对象指针构造托管对象
        /// 用于让该对象工作于可管理环境下
        /// </summary>
        public OCmath_IntegerRandom(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
        {
            this.NativeHandle = handle;
            // The caller decides ownership, for example false when the native object belongs to
            // another wrapper.
            this._isOwner = isOwner;
        }

        /// <summary>
        /// 虚拟构造函数 : OCmath_IntegerRandom
        /// 通过虚拟诸如以伪参数对象构造托管对象
        /// 不会实际构造任何原生代码对象。
        /// </summary>
        public OCmath_IntegerRandom(OCDummy dummy)
        {
            // _isOwner keeps its initial false, so this instance holds no native object and Reset
            // or Next have nothing to act on.
            this.NativeHandle = null;
        }

        #endregion
        #region 文档
        /// <summary>
        /// INTEGERRANDOM::RESET()
        /// 复位随机器分配的一列数
        /// 相当在第一次调用Integerrandom（）相同
        /// </summary>
        #endregion
        public unsafe void Reset()
        {
            // The native side restarts its sequence, as if Next had not yet been called.
            Module1.IntegerRandomReset((math_IntegerRandom*)this.NativeHandle);
        }
        #region 文档
        /// <summary>
        /// 返回一个新的整数
        /// </summary>
        #endregion
        unsafe public int Next()
        {
            // The value comes straight from the native generator with no range change here.
            int result = Module1.IntegerRandomNext((math_IntegerRandom*)this.NativeHandle);
            return result;
        }

        #region 基础对象辅助函数
        /// <summary>
        /// 获取托管对象绑定的原生指针
        /// </summary>
        /// <returns>原生指针</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe math_IntegerRandom* GetHandle()
        {
            // Hands out the stored pointer itself; _isOwner is unchanged, so the wrapper still
            // decides cleanup.
            math_IntegerRandom* result = (math_IntegerRandom*)this.NativeHandle;
            return result;
        }

        /// <summary>
        /// 进行对象清理
        /// </summary>
        /// <param name="disposing">标志是否经IDisposable.Dispose()进行释放</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // Both branches run the same cleanup, so the flag only tells whether the call came
            // through Dispose().
            if (disposing)
            {
                this.__OCCleanUp__();
                return;
            }
            this.__OCCleanUp__();
        }

        /// <summary>
        /// 进行对象清理
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // Cleanup has already run, so the GC is told to skip finalizing this object.
            GC.SuppressFinalize(this);
        }
        #endregion

    }
}
