/*
 * Declares the native entry points of the BrimetoContracts library that the wrapper classes call,
 * each a static extern bound by name; the runtime resolves the bare library name to the platform's
 * file name on first use. Every call on an existing object takes a HandleRef, which keeps the
 * calling wrapper reachable until the call returns, so its finalizer cannot free the object
 * mid-call. Each kind has a delete export, getters and, for the writable kinds, setters. The base
 * kind adds getType and one getter per derived kind, and each derived kind has an upcast taking a
 * bare pointer.
 */
namespace Brimeto.ContractsProxy.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native exports of BrimetoContracts that the wrappers call, one member each.
/// </summary>
class BrimetoContractsPINVOKE {
  /// <summary>
  /// Frees the native object behind a base wrapper; the test file expects an owned object to be
  /// freed once however often Dispose runs, and never through a view.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern void delete_ISpatialImagePropertyProxy(HandleRef jarg1);

  /// <summary>
  /// The kind comes back as a plain 32-bit int whose values are those of
  /// SpatialImagePropertyTypeProxy, 0 for the camera kind through 6 for the intrinsic image kind.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern int ISpatialImagePropertyProxy_getType(HandleRef jarg1);

  /// <summary>
  /// Returns the same native object as a pointer of the camera kind; the test file expects the
  /// managed getter built on it to give null when the object is another kind.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern IntPtr ISpatialImagePropertyProxy_getCameraProperty(HandleRef jarg1);

  /// <summary>
  /// This follows the camera getter's pattern for the camera-relative-to-telescope kind.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern IntPtr ISpatialImagePropertyProxy_getExtrinsicCameraRelativeToTelescopeImageProperty(HandleRef jarg1);

  /// <summary>
  /// This follows the same pattern for the Edm-relative-to-telescope kind.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern IntPtr ISpatialImagePropertyProxy_getExtrinsicEdmRelativeToTelescopeImageProperty(HandleRef jarg1);

  /// <summary>
  /// This follows the same pattern for the telescope-relative-to-instrument kind.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern IntPtr ISpatialImagePropertyProxy_getExtrinsicTelescopeRelativeToInstrumentImageProperty(HandleRef jarg1);

  /// <summary>
  /// This follows the same pattern for the cropping kind.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern IntPtr ISpatialImagePropertyProxy_getIntrinsicCroppingProperty(HandleRef jarg1);

  /// <summary>
  /// This follows the same pattern for the distortion kind.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern IntPtr ISpatialImagePropertyProxy_getIntrinsicDistortionImageProperty(HandleRef jarg1);

  /// <summary>
  /// This is the last of the seven kind getters, declared in the order of the enum codes 0 to 6.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern IntPtr ISpatialImagePropertyProxy_getIntrinsicImageProperty(HandleRef jarg1);

  /// <summary>
  /// Deletes through the camera type, for an owning ICameraPropertyProxy such as the ones the
  /// lifetime tests create directly.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern void delete_ICameraPropertyProxy(HandleRef jarg1);

  /// <summary>
  /// The camera kind has a getter only and no setter, so from .NET its pixel size can only be the
  /// value given at creation.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern double ICameraPropertyProxy_getPixelSize(HandleRef jarg1);

  /// <summary>
  /// Delete for the camera-relative-to-telescope kind, which is followed by eight getter and setter
  /// pairs.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern void delete_IExtrinsicCameraRelativeToTelescopeImagePropertyProxy(HandleRef jarg1);

  /// <summary>
  /// Each value is returned as a double by value, so the managed side gets its own copy and no
  /// buffer is shared.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraPositionX(HandleRef jarg1);

  /// <summary>
  /// Setters take the object first and the value second; this order must match the native export,
  /// because P/Invoke passes arguments by position, not by name.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_setCameraPositionX(HandleRef jarg1, double jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraPositionY(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_setCameraPositionY(HandleRef jarg1, double jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraPositionZ(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_setCameraPositionZ(HandleRef jarg1, double jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraRotationX(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_setCameraRotationX(HandleRef jarg1, double jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraRotationY(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_setCameraRotationY(HandleRef jarg1, double jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraRotationZ(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_setCameraRotationZ(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The tracker offsets follow the same get and set shape; the test writes 7 and 8 to them and
  /// expects both back unchanged.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getHorizontalTrackerOffset(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_setHorizontalTrackerOffset(HandleRef jarg1, double jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getVerticalTrackerOffset(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_setVerticalTrackerOffset(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Delete for the Edm-relative-to-telescope kind, which is followed by six getter and setter
  /// pairs for its position and rotation.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern void delete_IExtrinsicEdmRelativeToTelescopeImagePropertyProxy(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_getEdmPositionX(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_setEdmPositionX(HandleRef jarg1, double jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_getEdmPositionY(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_setEdmPositionY(HandleRef jarg1, double jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_getEdmPositionZ(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_setEdmPositionZ(HandleRef jarg1, double jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_getEdmRotationX(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_setEdmRotationX(HandleRef jarg1, double jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_getEdmRotationY(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_setEdmRotationY(HandleRef jarg1, double jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_getEdmRotationZ(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_setEdmRotationZ(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Delete for the telescope-relative-to-instrument kind, which is followed by seven pairs:
  /// position and rotation on three axes, plus the trunnion.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern void delete_IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getPositionX(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_setPositionX(HandleRef jarg1, double jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getPositionY(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_setPositionY(HandleRef jarg1, double jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getPositionZ(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_setPositionZ(HandleRef jarg1, double jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getRotationX(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_setRotationX(HandleRef jarg1, double jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getRotationY(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_setRotationY(HandleRef jarg1, double jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getRotationZ(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_setRotationZ(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The trunnion is the one value of this kind beyond the six axis values, and like them it is a
  /// plain double.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern double IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getTrunnion(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_setTrunnion(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Delete for the cropping kind, which has six int getters and no setter, so from .NET its values
  /// can only be read.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern void delete_IIntrinsicCroppingPropertyProxy(HandleRef jarg1);

  /// <summary>
  /// A C# int is 32 bits, so the native getters must return a 32-bit integer for the values to
  /// arrive intact.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern int IIntrinsicCroppingPropertyProxy_getImageWidthInPixel(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern int IIntrinsicCroppingPropertyProxy_getImageHeightInPixel(HandleRef jarg1);

  /// <summary>
  /// Source column and row come before source width and height, the same order as the host's
  /// creation arguments.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern int IIntrinsicCroppingPropertyProxy_getSourceColumnInPixel(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern int IIntrinsicCroppingPropertyProxy_getSourceRowInPixel(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern int IIntrinsicCroppingPropertyProxy_getSourceWidthInPixel(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern int IIntrinsicCroppingPropertyProxy_getSourceHeightInPixel(HandleRef jarg1);

  /// <summary>
  /// Delete for the distortion kind, whose lens, angular magnification, four symmetric terms and
  /// two asymmetric terms each have a getter and a setter.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern void delete_IIntrinsicDistortionImagePropertyProxy(HandleRef jarg1);

  /// <summary>
  /// The lens crosses as an int code matching LensTypeProxy, 0 for Rectilinear and 1 for Fisheye,
  /// and the test expects 0 on a new object.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern int IIntrinsicDistortionImagePropertyProxy_getLens(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IIntrinsicDistortionImagePropertyProxy_setLens(HandleRef jarg1, int jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IIntrinsicDistortionImagePropertyProxy_getAngularMagnification(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IIntrinsicDistortionImagePropertyProxy_setAngularMagnification(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The symmetric terms are numbered 2, 4, 6 and 8, each with its own export pair, and the test
  /// writes 2 to 5 into them in that order.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern double IIntrinsicDistortionImagePropertyProxy_getSymmetric2(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IIntrinsicDistortionImagePropertyProxy_setSymmetric2(HandleRef jarg1, double jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IIntrinsicDistortionImagePropertyProxy_getSymmetric4(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IIntrinsicDistortionImagePropertyProxy_setSymmetric4(HandleRef jarg1, double jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IIntrinsicDistortionImagePropertyProxy_getSymmetric6(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IIntrinsicDistortionImagePropertyProxy_setSymmetric6(HandleRef jarg1, double jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IIntrinsicDistortionImagePropertyProxy_getSymmetric8(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IIntrinsicDistortionImagePropertyProxy_setSymmetric8(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The names here put row before column, the reverse of the column-then-row order in the cropping
  /// kind.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern double IIntrinsicDistortionImagePropertyProxy_getAsymmetricRow(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IIntrinsicDistortionImagePropertyProxy_setAsymmetricRow(HandleRef jarg1, double jarg2);

  [DllImport("BrimetoContracts")]
  public static extern double IIntrinsicDistortionImagePropertyProxy_getAsymmetricCol(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern void IIntrinsicDistortionImagePropertyProxy_setAsymmetricCol(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Delete for the intrinsic image kind, which like cropping has getters only.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern void delete_IIntrinsicImagePropertyProxy(HandleRef jarg1);

  /// <summary>
  /// Width and height are ints while the next three values are doubles, so the test checks them in
  /// separate asserts.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern int IIntrinsicImagePropertyProxy_getWidthInPixel(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern int IIntrinsicImagePropertyProxy_getHeightInPixel(HandleRef jarg1);

  /// <summary>
  /// The principal distance and point are doubles in pixels, so half-pixel values such as 1023.5
  /// come through.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern double IIntrinsicImagePropertyProxy_getPrincipalDistanceInPixel(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern double IIntrinsicImagePropertyProxy_getPrincipalPointColumnInPixel(HandleRef jarg1);

  [DllImport("BrimetoContracts")]
  public static extern double IIntrinsicImagePropertyProxy_getPrincipalPointRowInPixel(HandleRef jarg1);

  /// <summary>
  /// The upcasts take and return a bare IntPtr rather than a HandleRef, so they can be called on a
  /// pointer before any wrapper holds it.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern IntPtr ICameraPropertyProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("BrimetoContracts")]
  public static extern IntPtr IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("BrimetoContracts")]
  public static extern IntPtr IExtrinsicEdmRelativeToTelescopeImagePropertyProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("BrimetoContracts")]
  public static extern IntPtr IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("BrimetoContracts")]
  public static extern IntPtr IIntrinsicCroppingPropertyProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("BrimetoContracts")]
  public static extern IntPtr IIntrinsicDistortionImagePropertyProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// This is the seventh upcast, one for each derived kind; the base kind needs none.
  /// </summary>
  [DllImport("BrimetoContracts")]
  public static extern IntPtr IIntrinsicImagePropertyProxy_SWIGUpcast(IntPtr jarg1);
}

}
