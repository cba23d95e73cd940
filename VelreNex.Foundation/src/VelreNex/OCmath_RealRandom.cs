/*
 * Wraps a pointer to a native math_RealRandom object so managed code can draw uniform
 * floating-point values from it. A constructor stores the pointer in NativeHandle, and Reset, Next
 * and GetHandle each cast it to math_RealRandom*, passing it to Module1 or returning it. Reset and
 * Next need a constructor to have stored a live pointer first. Ownership is kept in _isOwner, and
 * Dispose ends in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    // C#/CLI代码封装原生代码对象使用了一个类：OCmath_RealRandom
    // OCmath_RealRandom的表意为生成指定区间内的均匀随机浮点数  : OCmath_RealRandom

    public unsafe partial class OCmath_RealRandom : IDisposable
    {

        /// <summary>
        /// Initially null; each member below reads it as math_RealRandom*.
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
        public OCmath_RealRandom(void* handle)
        {
            this.NativeHandle = handle;
            // Wrapping a raw pointer this way always takes ownership of it.
            this._isOwner = true;
        }

        /// <summary>
        /// 对象构造函数，根据原生对象指针构造托管对象
        /// 用于让该对象工作于可管理环境下
        /// </summary>
        public OCmath_RealRandom(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
        {
            this.NativeHandle = handle;
            // Pass false when another party keeps ownership of the native object.
            this._isOwner = isOwner;
        }

        /// <summary>
        /// 虚拟构造函数 : OCmath_RealRandom
        /// 通过虚拟诸如以伪参数对象构造托管对象
        /// 不会实际构造任何原生代码对象。
        /// </summary>
        public OCmath_RealRandom(OCDummy dummy)
        {
            // _isOwner stays at its initial false and no native object exists, so calling Reset or
            // Next on this instance has no object behind it.
            this.NativeHandle = null;
        }

        #endregion
        #region 文档
        /// <summary>
        /// REALRANDOM::RESET()
        /// 复位随机器分配的一列数
        /// </summary>
        #endregion
        public unsafe void Reset()
        {
            // Restarts the native sequence of generated numbers.
            Module1.RealRandomReset((math_RealRandom*)this.NativeHandle);
        }
        #region 文档
        /// <summary>
        /// 返回一个新的随机数
        /// </summary>
        #endregion
        unsafe public double Next()
        {
            // The double is returned as produced natively, with no scaling or clamping here.
            double result = Module1.RealRandomNext((math_RealRandom*)this.NativeHandle);
            return result;
        }

        #region 基础对象辅助函数
        /// <summary>
        /// 获取托管对象绑定的原生指针
        /// </summary>
        /// <returns>原生指针</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe math_RealRandom* GetHandle()
        {
            // Returns the stored pointer itself; ownership is not transferred.
            math_RealRandom* result = (math_RealRandom*)this.NativeHandle;
            return result;
        }

        /// <summary>
        /// 进行对象清理
        /// </summary>
        /// <param name="disposing">标志是否经IDisposable.Dispose()进行释放</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // The disposing flag does not change the work done, since both paths call the same
            // cleanup.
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
            // Skips finalization because cleanup has already been done.
            GC.SuppressFinalize(this);
        }
        #endregion

    }
}
