/*
 * Wraps a native camera property object that is read-only here. Its one getter forwards this
 * class's own pointer to the P/Invoke layer, while the base class holds an upcast pointer to the
 * same native object. Dispose frees the native object only when this wrapper owns it.
 */
namespace Brimeto.ContractsProxy.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICameraPropertyProxy : ISpatialImagePropertyProxy {
  private HandleRef swigCPtr;

  public ICameraPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoContractsPINVOKE.ICameraPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICameraPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICameraPropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoContractsPINVOKE.delete_ICameraPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The result comes straight from the native call; no unit or range is checked here.
  /// </summary>
  public virtual double getPixelSize() {
    return BrimetoContractsPINVOKE.ICameraPropertyProxy_getPixelSize(swigCPtr);
  }

}

}
