/*
 * Checks the wrappers end to end against the native library. Each test creates native objects
 * through the host exports, wraps them as owners and disposes them, mostly through using. The kind
 * tests cover getType and every pairing of object and static getter, and the value tests write
 * through one view and read through another. The lifetime tests compare the native live count
 * before and after, to show that Dispose frees an owned object once, that views free nothing, and
 * that the finalizer frees an owner nobody disposed.
 */
namespace Brimeto.ContractsProxy.Wrapper.Tests {

using System;
using System.Runtime.CompilerServices;
using Brimeto.ContractsProxy.Stubs;
using Xunit;

/// <summary>
/// The jobs of the wrappers, with the stand-in in stubs/ as the native side. One class, so that xunit
/// runs these tests one after another and only the test that reads the live count changes it.
/// </summary>
public class WrapperTests {
  /// <summary>
  /// Every pointer from a host export is wrapped here with ownership set to true, so the wrapper is
  /// what frees it.
  /// </summary>
  static ISpatialImagePropertyProxy Own(IntPtr cPtr) {
    return new ISpatialImagePropertyProxy(cPtr, true);
  }

  // One owning wrapper of each kind, in the order of SpatialImagePropertyTypeProxy.
  static ISpatialImagePropertyProxy[] OneOfEach() {
    // The array order must match the enum codes 0 to 6, because the kind tests cast the loop index
    // to the expected kind; callers must dispose every element.
    return new[] {
      Own(BrimetoContractsHost.newCameraProperty(1)),
      Own(BrimetoContractsHost.newExtrinsicCameraRelativeToTelescopeImageProperty()),
      Own(BrimetoContractsHost.newExtrinsicEdmRelativeToTelescopeImageProperty()),
      Own(BrimetoContractsHost.newExtrinsicTelescopeRelativeToInstrumentImageProperty()),
      Own(BrimetoContractsHost.newIntrinsicCroppingProperty(1, 2, 3, 4, 5, 6)),
      Own(BrimetoContractsHost.newIntrinsicDistortionImageProperty()),
      Own(BrimetoContractsHost.newIntrinsicImageProperty(1, 2, 3, 4, 5)),
    };
  }

  [Fact]
  public void GetTypeGivesTheKindOfTheNativeObject() {
    ISpatialImagePropertyProxy[] all = OneOfEach();
    for (int i = 0; i < all.Length; i++) {
      // With the order above, index 4 is the cropping object, and (SpatialImagePropertyTypeProxy)4
      // is IntrinsicCroppingProperty.
      Assert.Equal((SpatialImagePropertyTypeProxy)i, all[i].getType());
      // Each wrapper is disposed only after its assert, so a failing assert leaves this wrapper
      // and the later ones to their finalizers.
      all[i].Dispose();
    }
  }

  [Fact]
  public void EachStaticGetterGivesItsOwnKindAndNullForAnotherKindOrNull() {
    // The getters are listed in enum order, so getters[j] matches the object at index j.
    Func<ISpatialImagePropertyProxy, ISpatialImagePropertyProxy>[] getters = {
      ISpatialImagePropertyProxy.getCameraProperty,
      ISpatialImagePropertyProxy.getExtrinsicCameraRelativeToTelescopeImageProperty,
      ISpatialImagePropertyProxy.getExtrinsicEdmRelativeToTelescopeImageProperty,
      ISpatialImagePropertyProxy.getExtrinsicTelescopeRelativeToInstrumentImageProperty,
      ISpatialImagePropertyProxy.getIntrinsicCroppingProperty,
      ISpatialImagePropertyProxy.getIntrinsicDistortionImageProperty,
      ISpatialImagePropertyProxy.getIntrinsicImageProperty,
    };
    Type[] views = {
      typeof(ICameraPropertyProxy),
      typeof(IExtrinsicCameraRelativeToTelescopeImagePropertyProxy),
      typeof(IExtrinsicEdmRelativeToTelescopeImagePropertyProxy),
      typeof(IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy),
      typeof(IIntrinsicCroppingPropertyProxy),
      typeof(IIntrinsicDistortionImagePropertyProxy),
      typeof(IIntrinsicImagePropertyProxy),
    };
    ISpatialImagePropertyProxy[] all = OneOfEach();
    for (int i = 0; i < all.Length; i++) {
      for (int j = 0; j < getters.Length; j++) {
        // Seven objects times seven getters gives 49 pairings.
        ISpatialImagePropertyProxy view = getters[j](all[i]);
        if (i == j) {
          // Assert.IsType requires the exact type, so a getter that returned a plain base wrapper
          // would fail here, and the view must still report the object's kind.
          Assert.IsType(views[j], view);
          Assert.Equal((SpatialImagePropertyTypeProxy)i, view.getType());
        } else {
          // Every other pairing must give null, for example the camera getter applied to the
          // cropping object.
          Assert.Null(view);
        }
      }
      // A null argument must give null rather than throw, for every getter.
      Assert.Null(getters[i](null));
      all[i].Dispose();
    }
  }

  [Fact]
  public void CameraReadsThePixelSize() {
    using (ISpatialImagePropertyProxy p = Own(BrimetoContractsHost.newCameraProperty(0.00345))) {
      // This is an exact double comparison, so the value given at creation must come back bit for
      // bit.
      Assert.Equal(0.00345, ISpatialImagePropertyProxy.getCameraProperty(p).getPixelSize());
    }
  }

  // Each test of a writable kind writes through one view and reads through a second view of the
  // same object, with a distinct number for each value.
  [Fact]
  public void CameraRelativeToTelescopeWritesAndReadsEachValue() {
    using (ISpatialImagePropertyProxy p = Own(BrimetoContractsHost.newExtrinsicCameraRelativeToTelescopeImageProperty())) {
      IExtrinsicCameraRelativeToTelescopeImagePropertyProxy w = ISpatialImagePropertyProxy.getExtrinsicCameraRelativeToTelescopeImageProperty(p);
      w.setCameraPositionX(1); w.setCameraPositionY(2); w.setCameraPositionZ(3);
      w.setCameraRotationX(4); w.setCameraRotationY(5); w.setCameraRotationZ(6);
      w.setHorizontalTrackerOffset(7); w.setVerticalTrackerOffset(8);
      IExtrinsicCameraRelativeToTelescopeImagePropertyProxy r = ISpatialImagePropertyProxy.getExtrinsicCameraRelativeToTelescopeImageProperty(p);
      // Assert.Equal compares the two arrays element by element in order, so a getter that reads
      // the wrong field shows up as a mismatch at its index.
      Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6, 7, 8 }, new[] {
        r.getCameraPositionX(), r.getCameraPositionY(), r.getCameraPositionZ(),
        r.getCameraRotationX(), r.getCameraRotationY(), r.getCameraRotationZ(),
        r.getHorizontalTrackerOffset(), r.getVerticalTrackerOffset() });
    }
  }

  [Fact]
  public void EdmRelativeToTelescopeWritesAndReadsEachValue() {
    using (ISpatialImagePropertyProxy p = Own(BrimetoContractsHost.newExtrinsicEdmRelativeToTelescopeImageProperty())) {
      IExtrinsicEdmRelativeToTelescopeImagePropertyProxy w = ISpatialImagePropertyProxy.getExtrinsicEdmRelativeToTelescopeImageProperty(p);
      w.setEdmPositionX(1); w.setEdmPositionY(2); w.setEdmPositionZ(3);
      w.setEdmRotationX(4); w.setEdmRotationY(5); w.setEdmRotationZ(6);
      IExtrinsicEdmRelativeToTelescopeImagePropertyProxy r = ISpatialImagePropertyProxy.getExtrinsicEdmRelativeToTelescopeImageProperty(p);
      Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6 }, new[] {
        r.getEdmPositionX(), r.getEdmPositionY(), r.getEdmPositionZ(),
        r.getEdmRotationX(), r.getEdmRotationY(), r.getEdmRotationZ() });
    }
  }

  [Fact]
  public void TelescopeRelativeToInstrumentWritesAndReadsEachValue() {
    using (ISpatialImagePropertyProxy p = Own(BrimetoContractsHost.newExtrinsicTelescopeRelativeToInstrumentImageProperty())) {
      IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy w = ISpatialImagePropertyProxy.getExtrinsicTelescopeRelativeToInstrumentImageProperty(p);
      w.setPositionX(1); w.setPositionY(2); w.setPositionZ(3);
      w.setRotationX(4); w.setRotationY(5); w.setRotationZ(6);
      w.setTrunnion(7);
      IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy r = ISpatialImagePropertyProxy.getExtrinsicTelescopeRelativeToInstrumentImageProperty(p);
      Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6, 7 }, new[] {
        r.getPositionX(), r.getPositionY(), r.getPositionZ(),
        r.getRotationX(), r.getRotationY(), r.getRotationZ(), r.getTrunnion() });
    }
  }

  [Fact]
  public void CroppingReadsEachValue() {
    // Source width and height are 1281 and 961 rather than 1280 and 960, so no two values are
    // equal and a getter that read the image size in place of the source size would fail.
    using (ISpatialImagePropertyProxy p = Own(BrimetoContractsHost.newIntrinsicCroppingProperty(1280, 960, 320, 240, 1281, 961))) {
      IIntrinsicCroppingPropertyProxy r = ISpatialImagePropertyProxy.getIntrinsicCroppingProperty(p);
      Assert.Equal(new[] { 1280, 960, 320, 240, 1281, 961 }, new[] {
        r.getImageWidthInPixel(), r.getImageHeightInPixel(), r.getSourceColumnInPixel(),
        r.getSourceRowInPixel(), r.getSourceWidthInPixel(), r.getSourceHeightInPixel() });
    }
  }

  [Fact]
  public void DistortionWritesAndReadsEachValue() {
    using (ISpatialImagePropertyProxy p = Own(BrimetoContractsHost.newIntrinsicDistortionImageProperty())) {
      IIntrinsicDistortionImagePropertyProxy w = ISpatialImagePropertyProxy.getIntrinsicDistortionImageProperty(p);
      // The native lens code 0, as the object starts, is Rectilinear.
      Assert.Equal(LensTypeProxy.Rectilinear, w.getLens());
      // Fisheye differs from the starting Rectilinear, so reading it back through the second view
      // shows the write reached the object.
      w.setLens(LensTypeProxy.Fisheye); w.setAngularMagnification(1);
      w.setSymmetric2(2); w.setSymmetric4(3); w.setSymmetric6(4); w.setSymmetric8(5);
      w.setAsymmetricRow(6); w.setAsymmetricCol(7);
      IIntrinsicDistortionImagePropertyProxy r = ISpatialImagePropertyProxy.getIntrinsicDistortionImageProperty(p);
      Assert.Equal(LensTypeProxy.Fisheye, r.getLens());
      Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6, 7 }, new[] {
        r.getAngularMagnification(), r.getSymmetric2(), r.getSymmetric4(), r.getSymmetric6(),
        r.getSymmetric8(), r.getAsymmetricRow(), r.getAsymmetricCol() });
    }
  }

  [Fact]
  public void IntrinsicImageReadsEachValue() {
    using (ISpatialImagePropertyProxy p = Own(BrimetoContractsHost.newIntrinsicImageProperty(2048, 1536, 2950.5, 1023.5, 767.5))) {
      IIntrinsicImagePropertyProxy r = ISpatialImagePropertyProxy.getIntrinsicImageProperty(p);
      // The two sizes are ints and the other three values are doubles, so they cannot share one
      // array assert.
      Assert.Equal(2048, r.getWidthInPixel());
      Assert.Equal(1536, r.getHeightInPixel());
      Assert.Equal(new[] { 2950.5, 1023.5, 767.5 }, new[] {
        r.getPrincipalDistanceInPixel(), r.getPrincipalPointColumnInPixel(), r.getPrincipalPointRowInPixel() });
    }
  }

  [Fact]
  public void DisposeFreesAnOwnedObjectOnceAndAViewsObjectNever() {
    // The count is compared to this reading rather than to zero, so objects other tests still hold
    // do not affect the result.
    int before = BrimetoContractsHost.liveCount();
    ISpatialImagePropertyProxy owner = Own(BrimetoContractsHost.newIntrinsicDistortionImageProperty());
    // A view from a static getter does not own its object, so disposing it must leave the count
    // one above before.
    ISpatialImagePropertyProxy.getIntrinsicDistortionImageProperty(owner).Dispose();
    Assert.Equal(before + 1, BrimetoContractsHost.liveCount());
    owner.Dispose();
    // The second Dispose must leave the count where the first one put it.
    owner.Dispose();
    Assert.Equal(before, BrimetoContractsHost.liveCount());

    // An owning derived wrapper frees through its own delete, and its base part frees nothing more.
    // The stand-in's classes have one base each, so the base pointer is the camera pointer too.
    ICameraPropertyProxy camera = new ICameraPropertyProxy(BrimetoContractsHost.newCameraProperty(1), true);
    // This owner is disposed twice like the base one, and the count must end back at before, so
    // the camera object is freed exactly once.
    camera.Dispose();
    camera.Dispose();
    Assert.Equal(before, BrimetoContractsHost.liveCount());
    // getCPtr on a null wrapper must give a HandleRef with a zero handle rather than throw.
    Assert.Equal(IntPtr.Zero, ICameraPropertyProxy.getCPtr(null).Handle);
  }

  [Fact]
  public void TheFinalizerFreesAnOwnedObjectNobodyDisposed() {
    int before = BrimetoContractsHost.liveCount();
    // The owner is created in a separate method, so no local variable here keeps it reachable.
    Abandon();
    GC.Collect();
    // Collect only queues the finalizer; waiting for pending finalizers is what lets the count be
    // read after the object is freed.
    GC.WaitForPendingFinalizers();
    Assert.Equal(before, BrimetoContractsHost.liveCount());
  }

  /// <summary>
  /// NoInlining keeps Abandon's frame separate from the test's, so the JIT cannot keep the new
  /// wrapper alive in one of the caller's slots.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  static void Abandon() {
    // The result is dropped at once, so only the finalizer can free this owned object.
    new ICameraPropertyProxy(BrimetoContractsHost.newCameraProperty(1), true);
  }
}

}
