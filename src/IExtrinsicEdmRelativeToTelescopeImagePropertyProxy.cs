/*
 * Wraps a native extrinsic Edm-to-telescope property with paired getters and setters for Edm
 * position X/Y/Z and rotation X/Y/Z. Every accessor forwards this class's own pointer to the
 * P/Invoke layer, and setters also pass the unchanged double; nothing is cached here. The base
 * class holds an upcast pointer to the same object, and ownership is tracked by the base's
 * swigCMemOwn flag.
 */
namespace Brimeto.ContractsProxy.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IExtrinsicEdmRelativeToTelescopeImagePropertyProxy : ISpatialImagePropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base, while the raw pointer is kept here for this class's own
  /// native calls; both refer to one native object.
  /// </summary>
  public IExtrinsicEdmRelativeToTelescopeImagePropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoContractsPINVOKE.IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IExtrinsicEdmRelativeToTelescopeImagePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IExtrinsicEdmRelativeToTelescopeImagePropertyProxy() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on this wrapper. The derived delete runs at most once because the ownership
  /// flag is cleared first, and base.Dispose then only resets its own handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoContractsPINVOKE.delete_IExtrinsicEdmRelativeToTelescopeImagePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Reads the native value on each call, so there is no managed copy to go stale.
  /// </summary>
  public virtual double getEdmPositionX() {
    return BrimetoContractsPINVOKE.IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_getEdmPositionX(swigCPtr);
  }

  public virtual void setEdmPositionX(double value) {
    BrimetoContractsPINVOKE.IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_setEdmPositionX(swigCPtr, value);
  }

  public virtual double getEdmPositionY() {
    return BrimetoContractsPINVOKE.IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_getEdmPositionY(swigCPtr);
  }

  public virtual void setEdmPositionY(double value) {
    BrimetoContractsPINVOKE.IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_setEdmPositionY(swigCPtr, value);
  }

  public virtual double getEdmPositionZ() {
    return BrimetoContractsPINVOKE.IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_getEdmPositionZ(swigCPtr);
  }

  public virtual void setEdmPositionZ(double value) {
    BrimetoContractsPINVOKE.IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_setEdmPositionZ(swigCPtr, value);
  }

  public virtual double getEdmRotationX() {
    return BrimetoContractsPINVOKE.IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_getEdmRotationX(swigCPtr);
  }

  public virtual void setEdmRotationX(double value) {
    BrimetoContractsPINVOKE.IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_setEdmRotationX(swigCPtr, value);
  }

  public virtual double getEdmRotationY() {
    return BrimetoContractsPINVOKE.IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_getEdmRotationY(swigCPtr);
  }

  public virtual void setEdmRotationY(double value) {
    BrimetoContractsPINVOKE.IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_setEdmRotationY(swigCPtr, value);
  }

  public virtual double getEdmRotationZ() {
    return BrimetoContractsPINVOKE.IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_getEdmRotationZ(swigCPtr);
  }

  public virtual void setEdmRotationZ(double value) {
    BrimetoContractsPINVOKE.IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_setEdmRotationZ(swigCPtr, value);
  }

}

}
