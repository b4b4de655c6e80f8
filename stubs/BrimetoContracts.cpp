// Stand-in for the native library BrimetoContracts, which belongs to the host and is not in this
// repository. Plain classes hold each property's values; the C exports are the ones that
// src/BrimetoContractsPINVOKE.cs declares, plus the host's part at the end (creating objects and
// counting live ones), which BrimetoContractsHost.cs declares. BrimetoContracts.targets compiles it
// with g++ into libBrimetoContracts.so beside the program that loads the wrappers.
#include <atomic>

enum SpatialImagePropertyType {
  CameraProperty,
  ExtrinsicCameraRelativeToTelescopeImageProperty,
  ExtrinsicEdmRelativeToTelescopeImageProperty,
  ExtrinsicTelescopeRelativeToInstrumentImageProperty,
  IntrinsicCroppingProperty,
  IntrinsicDistortionImageProperty,
  IntrinsicImageProperty
};

static std::atomic<int> live(0);

struct ISpatialImageProperty {
  const SpatialImagePropertyType type;
  explicit ISpatialImageProperty(SpatialImagePropertyType t) : type(t) { ++live; }
  virtual ~ISpatialImageProperty() { --live; }
};

template <SpatialImagePropertyType T> struct Kind : ISpatialImageProperty {
  Kind() : ISpatialImageProperty(T) {}
};

struct ICameraProperty : Kind<CameraProperty> {
  double PixelSize = 0;
};

struct IExtrinsicCameraRelativeToTelescopeImageProperty : Kind<ExtrinsicCameraRelativeToTelescopeImageProperty> {
  double CameraPositionX = 0, CameraPositionY = 0, CameraPositionZ = 0;
  double CameraRotationX = 0, CameraRotationY = 0, CameraRotationZ = 0;
  double HorizontalTrackerOffset = 0, VerticalTrackerOffset = 0;
};

struct IExtrinsicEdmRelativeToTelescopeImageProperty : Kind<ExtrinsicEdmRelativeToTelescopeImageProperty> {
  double EdmPositionX = 0, EdmPositionY = 0, EdmPositionZ = 0;
  double EdmRotationX = 0, EdmRotationY = 0, EdmRotationZ = 0;
};

struct IExtrinsicTelescopeRelativeToInstrumentImageProperty : Kind<ExtrinsicTelescopeRelativeToInstrumentImageProperty> {
  double PositionX = 0, PositionY = 0, PositionZ = 0;
  double RotationX = 0, RotationY = 0, RotationZ = 0;
  double Trunnion = 0;
};

struct IIntrinsicCroppingProperty : Kind<IntrinsicCroppingProperty> {
  int ImageWidthInPixel = 0, ImageHeightInPixel = 0;
  int SourceColumnInPixel = 0, SourceRowInPixel = 0, SourceWidthInPixel = 0, SourceHeightInPixel = 0;
};

struct IIntrinsicDistortionImageProperty : Kind<IntrinsicDistortionImageProperty> {
  int Lens = 0;  // the codes of LensTypeProxy
  double AngularMagnification = 0;
  double Symmetric2 = 0, Symmetric4 = 0, Symmetric6 = 0, Symmetric8 = 0;
  double AsymmetricRow = 0, AsymmetricCol = 0;
};

struct IIntrinsicImageProperty : Kind<IntrinsicImageProperty> {
  int WidthInPixel = 0, HeightInPixel = 0;
  double PrincipalDistanceInPixel = 0, PrincipalPointColumnInPixel = 0, PrincipalPointRowInPixel = 0;
};

extern "C" {

void delete_ISpatialImagePropertyProxy(ISpatialImageProperty* o) { delete o; }
int ISpatialImagePropertyProxy_getType(ISpatialImageProperty* o) { return o->type; }

// The upcast, the downcast from the base pointer (null for another kind) and the delete of a kind.
#define KIND(Name) \
  ISpatialImageProperty* I##Name##Proxy_SWIGUpcast(I##Name* o) { return o; } \
  I##Name* ISpatialImagePropertyProxy_get##Name(ISpatialImageProperty* o) { return dynamic_cast<I##Name*>(o); } \
  void delete_I##Name##Proxy(I##Name* o) { delete o; }
#define GET(Name, T, F) T I##Name##Proxy_get##F(I##Name* o) { return o->F; }
#define GETSET(Name, T, F) GET(Name, T, F) void I##Name##Proxy_set##F(I##Name* o, T v) { o->F = v; }

KIND(CameraProperty)
GET(CameraProperty, double, PixelSize)

KIND(ExtrinsicCameraRelativeToTelescopeImageProperty)
GETSET(ExtrinsicCameraRelativeToTelescopeImageProperty, double, CameraPositionX)
GETSET(ExtrinsicCameraRelativeToTelescopeImageProperty, double, CameraPositionY)
GETSET(ExtrinsicCameraRelativeToTelescopeImageProperty, double, CameraPositionZ)
GETSET(ExtrinsicCameraRelativeToTelescopeImageProperty, double, CameraRotationX)
GETSET(ExtrinsicCameraRelativeToTelescopeImageProperty, double, CameraRotationY)
GETSET(ExtrinsicCameraRelativeToTelescopeImageProperty, double, CameraRotationZ)
GETSET(ExtrinsicCameraRelativeToTelescopeImageProperty, double, HorizontalTrackerOffset)
GETSET(ExtrinsicCameraRelativeToTelescopeImageProperty, double, VerticalTrackerOffset)

KIND(ExtrinsicEdmRelativeToTelescopeImageProperty)
GETSET(ExtrinsicEdmRelativeToTelescopeImageProperty, double, EdmPositionX)
GETSET(ExtrinsicEdmRelativeToTelescopeImageProperty, double, EdmPositionY)
GETSET(ExtrinsicEdmRelativeToTelescopeImageProperty, double, EdmPositionZ)
GETSET(ExtrinsicEdmRelativeToTelescopeImageProperty, double, EdmRotationX)
GETSET(ExtrinsicEdmRelativeToTelescopeImageProperty, double, EdmRotationY)
GETSET(ExtrinsicEdmRelativeToTelescopeImageProperty, double, EdmRotationZ)

KIND(ExtrinsicTelescopeRelativeToInstrumentImageProperty)
GETSET(ExtrinsicTelescopeRelativeToInstrumentImageProperty, double, PositionX)
GETSET(ExtrinsicTelescopeRelativeToInstrumentImageProperty, double, PositionY)
GETSET(ExtrinsicTelescopeRelativeToInstrumentImageProperty, double, PositionZ)
GETSET(ExtrinsicTelescopeRelativeToInstrumentImageProperty, double, RotationX)
GETSET(ExtrinsicTelescopeRelativeToInstrumentImageProperty, double, RotationY)
GETSET(ExtrinsicTelescopeRelativeToInstrumentImageProperty, double, RotationZ)
GETSET(ExtrinsicTelescopeRelativeToInstrumentImageProperty, double, Trunnion)

KIND(IntrinsicCroppingProperty)
GET(IntrinsicCroppingProperty, int, ImageWidthInPixel)
GET(IntrinsicCroppingProperty, int, ImageHeightInPixel)
GET(IntrinsicCroppingProperty, int, SourceColumnInPixel)
GET(IntrinsicCroppingProperty, int, SourceRowInPixel)
GET(IntrinsicCroppingProperty, int, SourceWidthInPixel)
GET(IntrinsicCroppingProperty, int, SourceHeightInPixel)

KIND(IntrinsicDistortionImageProperty)
GETSET(IntrinsicDistortionImageProperty, int, Lens)
GETSET(IntrinsicDistortionImageProperty, double, AngularMagnification)
GETSET(IntrinsicDistortionImageProperty, double, Symmetric2)
GETSET(IntrinsicDistortionImageProperty, double, Symmetric4)
GETSET(IntrinsicDistortionImageProperty, double, Symmetric6)
GETSET(IntrinsicDistortionImageProperty, double, Symmetric8)
GETSET(IntrinsicDistortionImageProperty, double, AsymmetricRow)
GETSET(IntrinsicDistortionImageProperty, double, AsymmetricCol)

KIND(IntrinsicImageProperty)
GET(IntrinsicImageProperty, int, WidthInPixel)
GET(IntrinsicImageProperty, int, HeightInPixel)
GET(IntrinsicImageProperty, double, PrincipalDistanceInPixel)
GET(IntrinsicImageProperty, double, PrincipalPointColumnInPixel)
GET(IntrinsicImageProperty, double, PrincipalPointRowInPixel)

// The host's part: it creates the objects and hands their base pointers to .NET. The kinds that the
// wrappers only read take their values here; the others start at zero.
ISpatialImageProperty* newCameraProperty(double pixelSize) {
  ICameraProperty* o = new ICameraProperty;
  o->PixelSize = pixelSize;
  return o;
}

ISpatialImageProperty* newExtrinsicCameraRelativeToTelescopeImageProperty() {
  return new IExtrinsicCameraRelativeToTelescopeImageProperty;
}

ISpatialImageProperty* newExtrinsicEdmRelativeToTelescopeImageProperty() {
  return new IExtrinsicEdmRelativeToTelescopeImageProperty;
}

ISpatialImageProperty* newExtrinsicTelescopeRelativeToInstrumentImageProperty() {
  return new IExtrinsicTelescopeRelativeToInstrumentImageProperty;
}

ISpatialImageProperty* newIntrinsicCroppingProperty(int imageWidth, int imageHeight, int sourceColumn,
                                                    int sourceRow, int sourceWidth, int sourceHeight) {
  IIntrinsicCroppingProperty* o = new IIntrinsicCroppingProperty;
  o->ImageWidthInPixel = imageWidth;
  o->ImageHeightInPixel = imageHeight;
  o->SourceColumnInPixel = sourceColumn;
  o->SourceRowInPixel = sourceRow;
  o->SourceWidthInPixel = sourceWidth;
  o->SourceHeightInPixel = sourceHeight;
  return o;
}

ISpatialImageProperty* newIntrinsicDistortionImageProperty() {
  return new IIntrinsicDistortionImageProperty;
}

ISpatialImageProperty* newIntrinsicImageProperty(int width, int height, double principalDistance,
                                                 double principalPointColumn, double principalPointRow) {
  IIntrinsicImageProperty* o = new IIntrinsicImageProperty;
  o->WidthInPixel = width;
  o->HeightInPixel = height;
  o->PrincipalDistanceInPixel = principalDistance;
  o->PrincipalPointColumnInPixel = principalPointColumn;
  o->PrincipalPointRowInPixel = principalPointRow;
  return o;
}

// How many native objects exist now, so that a test can see what Dispose freed.
int liveCount() { return live; }

}
