namespace Brimeto.ContractsProxy.Stubs {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Stand-in for the host's part, which in the real system creates the native objects and hands
/// their pointers to .NET: the creation exports of stubs/BrimetoContracts.cpp, each returning the
/// base pointer, and the count of live native objects. Compiled into the example and the tests.
/// </summary>
static class BrimetoContractsHost {
  [DllImport("BrimetoContracts")]
  public static extern IntPtr newCameraProperty(double pixelSize);

  [DllImport("BrimetoContracts")]
  public static extern IntPtr newExtrinsicCameraRelativeToTelescopeImageProperty();

  [DllImport("BrimetoContracts")]
  public static extern IntPtr newExtrinsicEdmRelativeToTelescopeImageProperty();

  [DllImport("BrimetoContracts")]
  public static extern IntPtr newExtrinsicTelescopeRelativeToInstrumentImageProperty();

  [DllImport("BrimetoContracts")]
  public static extern IntPtr newIntrinsicCroppingProperty(int imageWidth, int imageHeight, int sourceColumn, int sourceRow, int sourceWidth, int sourceHeight);

  [DllImport("BrimetoContracts")]
  public static extern IntPtr newIntrinsicDistortionImageProperty();

  [DllImport("BrimetoContracts")]
  public static extern IntPtr newIntrinsicImageProperty(int width, int height, double principalDistance, double principalPointColumn, double principalPointRow);

  [DllImport("BrimetoContracts")]
  public static extern int liveCount();
}

}
