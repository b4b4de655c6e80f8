/*
 * Base wrapper for every property proxy here. It holds a native pointer, an ownership flag shared
 * with subclasses, and the disposal logic they extend. getType reports which kind of property the
 * native object is, and static getters turn a base wrapper into a specific subclass wrapper. Each
 * getter passes the base pointer to a native conversion call and wraps any non-zero result as a
 * non-owning proxy, so disposing that result never frees the native object.
 */
namespace Brimeto.ContractsProxy.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISpatialImagePropertyProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. Subclasses clear it
  /// before their own delete so the base never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;

  public ISpatialImagePropertyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISpatialImagePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISpatialImagePropertyProxy() {
    Dispose();
  }

  /// <summary>
  /// Also runs last from each subclass Dispose. If the subclass owned the object, the flag is
  /// already false by then, so this call only resets the handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoContractsPINVOKE.delete_ISpatialImagePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native int is cast to SpatialImagePropertyTypeProxy without checking that it names a
  /// member.
  /// </summary>
  public virtual SpatialImagePropertyTypeProxy getType() {
    return (SpatialImagePropertyTypeProxy)BrimetoContractsPINVOKE.ISpatialImagePropertyProxy_getType(swigCPtr);
  }

  /// <summary>
  /// A null iObj sends a zero handle, and a zero pointer coming back yields null. The result is
  /// created with cMemoryOwn false, so disposing it deletes nothing native.
  /// </summary>
  public static ICameraPropertyProxy getCameraProperty(ISpatialImagePropertyProxy iObj) {
    IntPtr cPtr = BrimetoContractsPINVOKE.ISpatialImagePropertyProxy_getCameraProperty(ISpatialImagePropertyProxy.getCPtr(iObj));
    return (cPtr == IntPtr.Zero) ? null : new ICameraPropertyProxy(cPtr, false);
  }

  public static IExtrinsicCameraRelativeToTelescopeImagePropertyProxy getExtrinsicCameraRelativeToTelescopeImageProperty(ISpatialImagePropertyProxy iObj) {
    IntPtr cPtr = BrimetoContractsPINVOKE.ISpatialImagePropertyProxy_getExtrinsicCameraRelativeToTelescopeImageProperty(ISpatialImagePropertyProxy.getCPtr(iObj));
    return (cPtr == IntPtr.Zero) ? null : new IExtrinsicCameraRelativeToTelescopeImagePropertyProxy(cPtr, false);
  }

  public static IExtrinsicEdmRelativeToTelescopeImagePropertyProxy getExtrinsicEdmRelativeToTelescopeImageProperty(ISpatialImagePropertyProxy iObj) {
    IntPtr cPtr = BrimetoContractsPINVOKE.ISpatialImagePropertyProxy_getExtrinsicEdmRelativeToTelescopeImageProperty(ISpatialImagePropertyProxy.getCPtr(iObj));
    return (cPtr == IntPtr.Zero) ? null : new IExtrinsicEdmRelativeToTelescopeImagePropertyProxy(cPtr, false);
  }

  public static IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy getExtrinsicTelescopeRelativeToInstrumentImageProperty(ISpatialImagePropertyProxy iObj) {
    IntPtr cPtr = BrimetoContractsPINVOKE.ISpatialImagePropertyProxy_getExtrinsicTelescopeRelativeToInstrumentImageProperty(ISpatialImagePropertyProxy.getCPtr(iObj));
    return (cPtr == IntPtr.Zero) ? null : new IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy(cPtr, false);
  }

  public static IIntrinsicCroppingPropertyProxy getIntrinsicCroppingProperty(ISpatialImagePropertyProxy iObj) {
    IntPtr cPtr = BrimetoContractsPINVOKE.ISpatialImagePropertyProxy_getIntrinsicCroppingProperty(ISpatialImagePropertyProxy.getCPtr(iObj));
    return (cPtr == IntPtr.Zero) ? null : new IIntrinsicCroppingPropertyProxy(cPtr, false);
  }

  public static IIntrinsicDistortionImagePropertyProxy getIntrinsicDistortionImageProperty(ISpatialImagePropertyProxy iObj) {
    IntPtr cPtr = BrimetoContractsPINVOKE.ISpatialImagePropertyProxy_getIntrinsicDistortionImageProperty(ISpatialImagePropertyProxy.getCPtr(iObj));
    return (cPtr == IntPtr.Zero) ? null : new IIntrinsicDistortionImagePropertyProxy(cPtr, false);
  }

  /// <summary>
  /// Follows the same pattern for the intrinsic image property. Check the result for null before
  /// use, since a zero native pointer gives null.
  /// </summary>
  public static IIntrinsicImagePropertyProxy getIntrinsicImageProperty(ISpatialImagePropertyProxy iObj) {
    IntPtr cPtr = BrimetoContractsPINVOKE.ISpatialImagePropertyProxy_getIntrinsicImageProperty(ISpatialImagePropertyProxy.getCPtr(iObj));
    return (cPtr == IntPtr.Zero) ? null : new IIntrinsicImagePropertyProxy(cPtr, false);
  }

}

}
