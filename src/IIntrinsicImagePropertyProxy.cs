/*
 * Wraps a native intrinsic image property as read-only getters, all in pixels: integer width and
 * height, and double principal distance and principal point column and row. With no setters, this
 * wrapper cannot change the values, and each getter reads them afresh through this wrapper's own
 * pointer.
 */
namespace Brimeto.ContractsProxy.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IIntrinsicImagePropertyProxy : ISpatialImagePropertyProxy {
  private HandleRef swigCPtr;

  public IIntrinsicImagePropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoContractsPINVOKE.IIntrinsicImagePropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IIntrinsicImagePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IIntrinsicImagePropertyProxy() {
    Dispose();
  }

  /// <summary>
  /// Follows the same ownership rule as the sibling wrappers: it deletes only when owned, then lets
  /// the base reset its handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoContractsPINVOKE.delete_IIntrinsicImagePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual int getWidthInPixel() {
    return BrimetoContractsPINVOKE.IIntrinsicImagePropertyProxy_getWidthInPixel(swigCPtr);
  }

  public virtual int getHeightInPixel() {
    return BrimetoContractsPINVOKE.IIntrinsicImagePropertyProxy_getHeightInPixel(swigCPtr);
  }

  /// <summary>
  /// Returned as a double, unlike width and height, so sub-pixel values pass through without
  /// rounding.
  /// </summary>
  public virtual double getPrincipalDistanceInPixel() {
    return BrimetoContractsPINVOKE.IIntrinsicImagePropertyProxy_getPrincipalDistanceInPixel(swigCPtr);
  }

  public virtual double getPrincipalPointColumnInPixel() {
    return BrimetoContractsPINVOKE.IIntrinsicImagePropertyProxy_getPrincipalPointColumnInPixel(swigCPtr);
  }

  public virtual double getPrincipalPointRowInPixel() {
    return BrimetoContractsPINVOKE.IIntrinsicImagePropertyProxy_getPrincipalPointRowInPixel(swigCPtr);
  }

}

}
