/*
 * Wraps a native distortion property: a lens type, an angular magnification, symmetric
 * coefficients numbered 2, 4, 6 and 8, and asymmetric row and column terms, each with a getter and
 * a setter. Doubles pass through unchanged. The lens type crosses the native boundary as an int
 * and is cast to and from LensTypeProxy. As with the other property wrappers, the base class holds
 * an upcast pointer to the same native object and shares the ownership flag.
 */
namespace Brimeto.ContractsProxy.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IIntrinsicDistortionImagePropertyProxy : ISpatialImagePropertyProxy {
  private HandleRef swigCPtr;

  public IIntrinsicDistortionImagePropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoContractsPINVOKE.IIntrinsicDistortionImagePropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IIntrinsicDistortionImagePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IIntrinsicDistortionImagePropertyProxy() {
    Dispose();
  }

  /// <summary>
  /// The derived delete runs before base.Dispose, and clearing swigCMemOwn first prevents a second
  /// delete through the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoContractsPINVOKE.delete_IIntrinsicDistortionImagePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native int is cast straight to LensTypeProxy. C# enum casts do not validate, so an int
  /// with no matching member comes back as an unnamed enum value.
  /// </summary>
  public virtual LensTypeProxy getLens() {
    return (LensTypeProxy)BrimetoContractsPINVOKE.IIntrinsicDistortionImagePropertyProxy_getLens(swigCPtr);
  }

  /// <summary>
  /// Sends the enum's underlying int, so the managed and native lens enumerations have to share the
  /// same numeric values.
  /// </summary>
  public virtual void setLens(LensTypeProxy value) {
    BrimetoContractsPINVOKE.IIntrinsicDistortionImagePropertyProxy_setLens(swigCPtr, (int)value);
  }

  public virtual double getAngularMagnification() {
    return BrimetoContractsPINVOKE.IIntrinsicDistortionImagePropertyProxy_getAngularMagnification(swigCPtr);
  }

  public virtual void setAngularMagnification(double value) {
    BrimetoContractsPINVOKE.IIntrinsicDistortionImagePropertyProxy_setAngularMagnification(swigCPtr, value);
  }

  /// <summary>
  /// Each symmetric coefficient is stored and read on its own; no relation between the 2, 4, 6 and
  /// 8 terms is enforced here.
  /// </summary>
  public virtual double getSymmetric2() {
    return BrimetoContractsPINVOKE.IIntrinsicDistortionImagePropertyProxy_getSymmetric2(swigCPtr);
  }

  public virtual void setSymmetric2(double value) {
    BrimetoContractsPINVOKE.IIntrinsicDistortionImagePropertyProxy_setSymmetric2(swigCPtr, value);
  }

  public virtual double getSymmetric4() {
    return BrimetoContractsPINVOKE.IIntrinsicDistortionImagePropertyProxy_getSymmetric4(swigCPtr);
  }

  public virtual void setSymmetric4(double value) {
    BrimetoContractsPINVOKE.IIntrinsicDistortionImagePropertyProxy_setSymmetric4(swigCPtr, value);
  }

  public virtual double getSymmetric6() {
    return BrimetoContractsPINVOKE.IIntrinsicDistortionImagePropertyProxy_getSymmetric6(swigCPtr);
  }

  public virtual void setSymmetric6(double value) {
    BrimetoContractsPINVOKE.IIntrinsicDistortionImagePropertyProxy_setSymmetric6(swigCPtr, value);
  }

  public virtual double getSymmetric8() {
    return BrimetoContractsPINVOKE.IIntrinsicDistortionImagePropertyProxy_getSymmetric8(swigCPtr);
  }

  public virtual void setSymmetric8(double value) {
    BrimetoContractsPINVOKE.IIntrinsicDistortionImagePropertyProxy_setSymmetric8(swigCPtr, value);
  }

  public virtual double getAsymmetricRow() {
    return BrimetoContractsPINVOKE.IIntrinsicDistortionImagePropertyProxy_getAsymmetricRow(swigCPtr);
  }

  public virtual void setAsymmetricRow(double value) {
    BrimetoContractsPINVOKE.IIntrinsicDistortionImagePropertyProxy_setAsymmetricRow(swigCPtr, value);
  }

  public virtual double getAsymmetricCol() {
    return BrimetoContractsPINVOKE.IIntrinsicDistortionImagePropertyProxy_getAsymmetricCol(swigCPtr);
  }

  public virtual void setAsymmetricCol(double value) {
    BrimetoContractsPINVOKE.IIntrinsicDistortionImagePropertyProxy_setAsymmetricCol(swigCPtr, value);
  }

}

}
