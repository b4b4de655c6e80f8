/*
 * Drives every wrapper kind once from a console. Each block gets a raw pointer from a host export
 * and passes it to Kind, which wraps it as the owner and prints its kind; the using statement
 * disposes that owner when the block ends. Typed views come from the static getters on the base
 * wrapper and are left undisposed, because the owner's disposal is what frees the object. Kinds
 * without setters get their values at creation and are only read here.
 */
namespace Brimeto.ContractsProxy.Example {

using System;
using Brimeto.ContractsProxy.Stubs;
using Brimeto.ContractsProxy.Wrapper;

/// <summary>
/// Does the host's part through the stand-in: creates one property of each kind and wraps it in an
/// owning wrapper. For each it prints the kind, writes through one view where the view has setters,
/// reads every value back through a second view of the same object, and disposes.
/// </summary>
static class Program {
  static void Main() {
    // The camera kind has no setter, so this creation argument fixes its pixel size, and the next
    // line reads it back.
    using (ISpatialImagePropertyProxy p = Kind(BrimetoContractsHost.newCameraProperty(0.00345))) {
      // The getter gives null for any other kind, so calling getPixelSize on its result would
      // throw if the pointer were of another kind.
      Print("PixelSize", ISpatialImagePropertyProxy.getCameraProperty(p).getPixelSize());
    }

    using (ISpatialImagePropertyProxy p = Kind(BrimetoContractsHost.newExtrinsicCameraRelativeToTelescopeImageProperty())) {
      IExtrinsicCameraRelativeToTelescopeImagePropertyProxy w = ISpatialImagePropertyProxy.getExtrinsicCameraRelativeToTelescopeImageProperty(p);
      w.setCameraPositionX(0.012); w.setCameraPositionY(-0.034); w.setCameraPositionZ(0.105);
      w.setCameraRotationX(0.001); w.setCameraRotationY(-0.002); w.setCameraRotationZ(1.5708);
      w.setHorizontalTrackerOffset(0.0003); w.setVerticalTrackerOffset(-0.0004);
      // This is a second view of the same owner, so the reads below go through a different wrapper
      // than the writes above.
      IExtrinsicCameraRelativeToTelescopeImagePropertyProxy r = ISpatialImagePropertyProxy.getExtrinsicCameraRelativeToTelescopeImageProperty(p);
      Print("CameraPosition", r.getCameraPositionX(), r.getCameraPositionY(), r.getCameraPositionZ());
      Print("CameraRotation", r.getCameraRotationX(), r.getCameraRotationY(), r.getCameraRotationZ());
      Print("TrackerOffset", r.getHorizontalTrackerOffset(), r.getVerticalTrackerOffset());
    }

    using (ISpatialImagePropertyProxy p = Kind(BrimetoContractsHost.newExtrinsicEdmRelativeToTelescopeImageProperty())) {
      IExtrinsicEdmRelativeToTelescopeImagePropertyProxy w = ISpatialImagePropertyProxy.getExtrinsicEdmRelativeToTelescopeImageProperty(p);
      w.setEdmPositionX(0.001); w.setEdmPositionY(0.002); w.setEdmPositionZ(-0.05);
      w.setEdmRotationX(0.0001); w.setEdmRotationY(0.0002); w.setEdmRotationZ(0.0003);
      IExtrinsicEdmRelativeToTelescopeImagePropertyProxy r = ISpatialImagePropertyProxy.getExtrinsicEdmRelativeToTelescopeImageProperty(p);
      Print("EdmPosition", r.getEdmPositionX(), r.getEdmPositionY(), r.getEdmPositionZ());
      Print("EdmRotation", r.getEdmRotationX(), r.getEdmRotationY(), r.getEdmRotationZ());
    }

    using (ISpatialImagePropertyProxy p = Kind(BrimetoContractsHost.newExtrinsicTelescopeRelativeToInstrumentImageProperty())) {
      IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy w = ISpatialImagePropertyProxy.getExtrinsicTelescopeRelativeToInstrumentImageProperty(p);
      w.setPositionX(0.0); w.setPositionY(0.0); w.setPositionZ(0.196);
      w.setRotationX(0.7854); w.setRotationY(0.0); w.setRotationZ(3.1416);
      w.setTrunnion(0.00002);
      IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy r = ISpatialImagePropertyProxy.getExtrinsicTelescopeRelativeToInstrumentImageProperty(p);
      Print("Position", r.getPositionX(), r.getPositionY(), r.getPositionZ());
      Print("Rotation", r.getRotationX(), r.getRotationY(), r.getRotationZ());
      Print("Trunnion", r.getTrunnion());
    }

    // The arguments are image width and height, then source column, row, width and height, so this
    // block prints Image: 1280, 960 and Source: 320, 240, 1280, 960.
    using (ISpatialImagePropertyProxy p = Kind(BrimetoContractsHost.newIntrinsicCroppingProperty(1280, 960, 320, 240, 1280, 960))) {
      IIntrinsicCroppingPropertyProxy r = ISpatialImagePropertyProxy.getIntrinsicCroppingProperty(p);
      Print("Image", r.getImageWidthInPixel(), r.getImageHeightInPixel());
      Print("Source", r.getSourceColumnInPixel(), r.getSourceRowInPixel(), r.getSourceWidthInPixel(), r.getSourceHeightInPixel());
    }

    using (ISpatialImagePropertyProxy p = Kind(BrimetoContractsHost.newIntrinsicDistortionImageProperty())) {
      IIntrinsicDistortionImagePropertyProxy w = ISpatialImagePropertyProxy.getIntrinsicDistortionImageProperty(p);
      // The lens is set as an enum value, and the native side takes it as an int, here 1.
      w.setLens(LensTypeProxy.Fisheye); w.setAngularMagnification(1.02);
      w.setSymmetric2(-0.12); w.setSymmetric4(0.034); w.setSymmetric6(-0.0056); w.setSymmetric8(0.00078);
      w.setAsymmetricRow(0.0009); w.setAsymmetricCol(-0.0011);
      IIntrinsicDistortionImagePropertyProxy r = ISpatialImagePropertyProxy.getIntrinsicDistortionImageProperty(p);
      Print("Lens", r.getLens());
      Print("AngularMagnification", r.getAngularMagnification());
      Print("Symmetric", r.getSymmetric2(), r.getSymmetric4(), r.getSymmetric6(), r.getSymmetric8());
      Print("Asymmetric", r.getAsymmetricRow(), r.getAsymmetricCol());
    }

    // Width and height are ints while the principal distance and point are doubles, matching the
    // parameter types of the host export.
    using (ISpatialImagePropertyProxy p = Kind(BrimetoContractsHost.newIntrinsicImageProperty(2048, 1536, 2950.5, 1023.5, 767.5))) {
      IIntrinsicImagePropertyProxy r = ISpatialImagePropertyProxy.getIntrinsicImageProperty(p);
      Print("Size", r.getWidthInPixel(), r.getHeightInPixel());
      Print("PrincipalDistance", r.getPrincipalDistanceInPixel());
      Print("PrincipalPoint", r.getPrincipalPointColumnInPixel(), r.getPrincipalPointRowInPixel());
    }
  }

  // Wraps a pointer from the host in an owning wrapper and prints its kind.
  static ISpatialImagePropertyProxy Kind(IntPtr cPtr) {
    // Passing true makes this wrapper the owner, so the using statement in Main is what frees the
    // native object.
    ISpatialImagePropertyProxy p = new ISpatialImagePropertyProxy(cPtr, true);
    // getType returns the kind enum, so this writes its name, such as CameraProperty, with no
    // indentation, above the lines Print writes for it.
    Console.WriteLine(p.getType());
    return p;
  }

  /// <summary>
  /// Joins the values by their ToString, so Print("Size", 2048, 1536) writes two spaces and then
  /// Size: 2048, 1536; doubles use the current culture's decimal separator.
  /// </summary>
  static void Print(string name, params object[] values) {
    Console.WriteLine("  " + name + ": " + string.Join(", ", values));
  }
}

}
