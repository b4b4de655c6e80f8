/*
 * Wraps a native extrinsic camera-to-telescope property with paired getters and setters for
 * position X/Y/Z, rotation X/Y/Z, and horizontal and vertical tracker offsets. Each accessor
 * forwards this wrapper's own native pointer, and setters forward the value unchanged, to the
 * P/Invoke layer. The constructor gives the base class an upcast pointer to the same object, so
 * two handles exist; Dispose clears this class's handle first, then the base one. Nothing is
 * cached on the managed side, so each getter reads the native object afresh.
 */
namespace Brimeto.ContractsProxy.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IExtrinsicCameraRelativeToTelescopeImagePropertyProxy : ISpatialImagePropertyProxy {
  /// <summary>
  /// Pointer to the native object as this derived type; the base keeps its own upcast copy.
  /// HandleRef keeps this wrapper reachable for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn goes into the base's shared swigCMemOwn flag; it is false when the native object
  /// belongs elsewhere, as with the base class's static getters.
  /// </summary>
  public IExtrinsicCameraRelativeToTelescopeImagePropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoContractsPINVOKE.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IExtrinsicCameraRelativeToTelescopeImagePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IExtrinsicCameraRelativeToTelescopeImagePropertyProxy() {
    Dispose();
  }

  /// <summary>
  /// Clears swigCMemOwn before deleting, so the base.Dispose that follows sees false and does not
  /// delete the same object again; a repeat call finds a zero handle and skips deletion.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoContractsPINVOKE.delete_IExtrinsicCameraRelativeToTelescopeImagePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getCameraPositionX() {
    return BrimetoContractsPINVOKE.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraPositionX(swigCPtr);
  }

  /// <summary>
  /// The value is passed through without range checks; after Dispose the call passes a zero handle.
  /// </summary>
  public virtual void setCameraPositionX(double value) {
    BrimetoContractsPINVOKE.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_setCameraPositionX(swigCPtr, value);
  }

  public virtual double getCameraPositionY() {
    return BrimetoContractsPINVOKE.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraPositionY(swigCPtr);
  }

  public virtual void setCameraPositionY(double value) {
    BrimetoContractsPINVOKE.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_setCameraPositionY(swigCPtr, value);
  }

  public virtual double getCameraPositionZ() {
    return BrimetoContractsPINVOKE.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraPositionZ(swigCPtr);
  }

  public virtual void setCameraPositionZ(double value) {
    BrimetoContractsPINVOKE.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_setCameraPositionZ(swigCPtr, value);
  }

  public virtual double getCameraRotationX() {
    return BrimetoContractsPINVOKE.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraRotationX(swigCPtr);
  }

  public virtual void setCameraRotationX(double value) {
    BrimetoContractsPINVOKE.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_setCameraRotationX(swigCPtr, value);
  }

  public virtual double getCameraRotationY() {
    return BrimetoContractsPINVOKE.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraRotationY(swigCPtr);
  }

  public virtual void setCameraRotationY(double value) {
    BrimetoContractsPINVOKE.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_setCameraRotationY(swigCPtr, value);
  }

  public virtual double getCameraRotationZ() {
    return BrimetoContractsPINVOKE.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraRotationZ(swigCPtr);
  }

  public virtual void setCameraRotationZ(double value) {
    BrimetoContractsPINVOKE.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_setCameraRotationZ(swigCPtr, value);
  }

  public virtual double getHorizontalTrackerOffset() {
    return BrimetoContractsPINVOKE.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getHorizontalTrackerOffset(swigCPtr);
  }

  public virtual void setHorizontalTrackerOffset(double value) {
    BrimetoContractsPINVOKE.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_setHorizontalTrackerOffset(swigCPtr, value);
  }

  public virtual double getVerticalTrackerOffset() {
    return BrimetoContractsPINVOKE.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getVerticalTrackerOffset(swigCPtr);
  }

  public virtual void setVerticalTrackerOffset(double value) {
    BrimetoContractsPINVOKE.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_setVerticalTrackerOffset(swigCPtr, value);
  }

}

}
