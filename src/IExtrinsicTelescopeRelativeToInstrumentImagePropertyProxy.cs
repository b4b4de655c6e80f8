/*
 * Wraps a native telescope-to-instrument extrinsic property with paired getters and setters for
 * position X/Y/Z, rotation X/Y/Z and trunnion. Each accessor passes this wrapper's own pointer to
 * the matching P/Invoke entry and returns or forwards the double as is. Disposal runs
 * derived-first: this class releases its handle, and the native object if owned, and then the base
 * clears its upcast handle.
 */
namespace Brimeto.ContractsProxy.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy : ISpatialImagePropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after the native upcast. The unconverted pointer is kept here so
  /// the derived accessors address the object as its own type.
  /// </summary>
  public IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoContractsPINVOKE.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it then frees
  /// the native object if it is still owned.
  /// </summary>
  ~IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes only while the handle is non-zero and swigCMemOwn is true. Clearing the flag first
  /// stops base.Dispose from deleting the same object again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoContractsPINVOKE.delete_IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getPositionX() {
    return BrimetoContractsPINVOKE.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getPositionX(swigCPtr);
  }

  public virtual void setPositionX(double value) {
    BrimetoContractsPINVOKE.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_setPositionX(swigCPtr, value);
  }

  public virtual double getPositionY() {
    return BrimetoContractsPINVOKE.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getPositionY(swigCPtr);
  }

  public virtual void setPositionY(double value) {
    BrimetoContractsPINVOKE.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_setPositionY(swigCPtr, value);
  }

  public virtual double getPositionZ() {
    return BrimetoContractsPINVOKE.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getPositionZ(swigCPtr);
  }

  public virtual void setPositionZ(double value) {
    BrimetoContractsPINVOKE.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_setPositionZ(swigCPtr, value);
  }

  public virtual double getRotationX() {
    return BrimetoContractsPINVOKE.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getRotationX(swigCPtr);
  }

  public virtual void setRotationX(double value) {
    BrimetoContractsPINVOKE.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_setRotationX(swigCPtr, value);
  }

  public virtual double getRotationY() {
    return BrimetoContractsPINVOKE.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getRotationY(swigCPtr);
  }

  public virtual void setRotationY(double value) {
    BrimetoContractsPINVOKE.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_setRotationY(swigCPtr, value);
  }

  public virtual double getRotationZ() {
    return BrimetoContractsPINVOKE.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getRotationZ(swigCPtr);
  }

  public virtual void setRotationZ(double value) {
    BrimetoContractsPINVOKE.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_setRotationZ(swigCPtr, value);
  }

  /// <summary>
  /// Trunnion is a plain double like the other fields; no unit conversion happens on the managed
  /// side.
  /// </summary>
  public virtual double getTrunnion() {
    return BrimetoContractsPINVOKE.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getTrunnion(swigCPtr);
  }

  public virtual void setTrunnion(double value) {
    BrimetoContractsPINVOKE.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_setTrunnion(swigCPtr, value);
  }

}

}
