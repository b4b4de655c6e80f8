namespace Brimeto.ContractsProxy.Wrapper {

/// <summary>
/// The kind of a native spatial image property; the numeric values are the native codes.
/// </summary>
public enum SpatialImagePropertyTypeProxy {
  CameraProperty = 0,
  ExtrinsicCameraRelativeToTelescopeImageProperty = 1,
  ExtrinsicEdmRelativeToTelescopeImageProperty = 2,
  ExtrinsicTelescopeRelativeToInstrumentImageProperty = 3,
  IntrinsicCroppingProperty = 4,
  IntrinsicDistortionImageProperty = 5,
  IntrinsicImageProperty = 6
}

}
