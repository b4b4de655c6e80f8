/*
 * Wraps a native cropping property as read-only integer getters, all in pixels: the image width
 * and height, and the source rectangle's column, row, width and height. Each getter passes this
 * wrapper's own pointer to the P/Invoke layer. Ownership and disposal follow the same two-handle
 * pattern as the other property wrappers.
 */
namespace Brimeto.ContractsProxy.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IIntrinsicCroppingPropertyProxy : ISpatialImagePropertyProxy {
  private HandleRef swigCPtr;

  public IIntrinsicCroppingPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoContractsPINVOKE.IIntrinsicCroppingPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IIntrinsicCroppingPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IIntrinsicCroppingPropertyProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only if owned, then clears the flag so base.Dispose skips its own
  /// delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoContractsPINVOKE.delete_IIntrinsicCroppingPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual int getImageWidthInPixel() {
    return BrimetoContractsPINVOKE.IIntrinsicCroppingPropertyProxy_getImageWidthInPixel(swigCPtr);
  }

  public virtual int getImageHeightInPixel() {
    return BrimetoContractsPINVOKE.IIntrinsicCroppingPropertyProxy_getImageHeightInPixel(swigCPtr);
  }

  /// <summary>
  /// Column and row come back as ints, the same as the sizes. No managed code relates them to the
  /// width or height values.
  /// </summary>
  public virtual int getSourceColumnInPixel() {
    return BrimetoContractsPINVOKE.IIntrinsicCroppingPropertyProxy_getSourceColumnInPixel(swigCPtr);
  }

  public virtual int getSourceRowInPixel() {
    return BrimetoContractsPINVOKE.IIntrinsicCroppingPropertyProxy_getSourceRowInPixel(swigCPtr);
  }

  public virtual int getSourceWidthInPixel() {
    return BrimetoContractsPINVOKE.IIntrinsicCroppingPropertyProxy_getSourceWidthInPixel(swigCPtr);
  }

  public virtual int getSourceHeightInPixel() {
    return BrimetoContractsPINVOKE.IIntrinsicCroppingPropertyProxy_getSourceHeightInPixel(swigCPtr);
  }

}

}
