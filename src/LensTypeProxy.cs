namespace Brimeto.ContractsProxy.Wrapper {

/// <summary>
/// The lens of a distortion property; the numeric values are the native lens codes.
/// </summary>
public enum LensTypeProxy {
  Rectilinear = 0,
  Fisheye = 1
}

}
