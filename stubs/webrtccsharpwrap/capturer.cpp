// Stand-in for the native WebRTC engine library "webrtccsharpwrap" (see engine.h): video sources of
// the application. The binding's director classes (HLVideoCapturerFactory, HLCustomVideoCapturer)
// hand in plain C function pointers to their managed overrides; a null one keeps the native default.
#include "engine.h"

using namespace wrap;

#define EXPORT extern "C" __attribute__((visibility("default")))

namespace wrap {

struct VideoFormat { int width = 0, height = 0; };

struct Capturer {
  int (*start)(VideoFormat* format) = nullptr;  // a C# bool is a 4-byte int
  void (*stop)() = nullptr;
  VideoFormat format;
  VideoInput input;  // the device it was created for; the streams opened on it are its sinks
};

struct CapturerFactory {
  void* (*devices)() = nullptr;                   // a StringVector the managed side owns
  void* (*create)(const char* device) = nullptr;  // an HLCustomVideoCapturer handle, or null
};

// Asks the managed override for its devices and copies them (the managed side frees its list).
static std::vector<std::string> Devices(const CapturerFactory& f) {
  auto v = f.devices ? (std::vector<std::string>*)f.devices() : nullptr;
  return v ? *v : std::vector<std::string>();
}

void Factory::CapturerDevices(std::vector<std::string>& names) const {
  for (auto& f : capturerFactories)
    for (auto& n : Devices(*f)) names.push_back(n);
}

bool Factory::Capture(const std::shared_ptr<Stream>& s, const std::string& device, int width,
                      int height) {
  for (auto& f : capturerFactories) {
    void* h = nullptr;
    for (auto& n : Devices(*f))
      if (n == device && f->create) h = f->create(device.c_str());
    if (!h) continue;
    auto c = static_cast<Ref<Capturer>*>(h)->p;
    VideoFormat format{width > 0 ? width : 640, height > 0 ? height : 480};
    c->input.AddDevice(device, format.width, format.height, 30);
    c->input.sinks.push_back(s);
    s->device = device;
    s->hasVideo = true;
    s->source = std::shared_ptr<void>(nullptr, [c](void*) { if (c->stop) c->stop(); });
    if (c->start) return c->start(&format) != 0;
    c->format = format;
    return true;
  }
  return false;
}

}  // namespace wrap

// ---- capturer factories
EXPORT void* CSharp_new_HLVideoCapturerFactory() { return NewRef(std::make_shared<CapturerFactory>()); }
EXPORT void CSharp_delete_HLVideoCapturerFactory(void* h) {
  *Get<CapturerFactory>(h) = CapturerFactory();  // the managed overrides are gone
  delete (Ref<CapturerFactory>*)h;
}
EXPORT void CSharp_HLVideoCapturerFactory_director_connect(void* h, void* (*devices)(),
                                                           void* (*create)(const char*)) {
  *Get<CapturerFactory>(h) = CapturerFactory{devices, create};
}
EXPORT void* CSharp_HLVideoCapturerFactory_GetVideoDevices(void* h) {
  return new std::vector<std::string>();
}
EXPORT void* CSharp_HLVideoCapturerFactory_Create(void* h, const char* device) { return nullptr; }
EXPORT void CSharp_RTCPeerConnectionFactoryRef_AddVideoCaptureFactory__SWIG_1(void* h, void* f) {
  Get<Factory>(h)->capturerFactories.push_back(static_cast<Ref<CapturerFactory>*>(f)->p);
}

// ---- capturers
EXPORT void* CSharp_new_HLCustomVideoCapturer() { return NewRef(std::make_shared<Capturer>()); }
EXPORT void CSharp_delete_HLCustomVideoCapturer(void* h) {
  Get<Capturer>(h)->start = nullptr;  // the managed overrides are gone
  Get<Capturer>(h)->stop = nullptr;
  delete (Ref<Capturer>*)h;
}
EXPORT void CSharp_HLCustomVideoCapturer_director_connect(void* h, int (*start)(VideoFormat*),
                                                          void (*stop)()) {
  Get<Capturer>(h)->start = start;
  Get<Capturer>(h)->stop = stop;
}
EXPORT void CSharp_HLCustomVideoCapturer_SetFormat(void* h, VideoFormat* f) {
  Get<Capturer>(h)->format = *f;
}
EXPORT int CSharp_HLCustomVideoCapturer_Start(void* h, VideoFormat* f) {
  Get<Capturer>(h)->format = *f;
  return 1;
}
EXPORT int CSharp_HLCustomVideoCapturer_StartSwigExplicitHLCustomVideoCapturer(void* h, VideoFormat* f) {
  return CSharp_HLCustomVideoCapturer_Start(h, f);
}
EXPORT void CSharp_HLCustomVideoCapturer_Stop(void* h) {}
EXPORT void CSharp_HLCustomVideoCapturer_StopSwigExplicitHLCustomVideoCapturer(void* h) {}
EXPORT void CSharp_HLCustomVideoCapturer_UpdateFrame2(void* h, int type, const uint8_t* p, unsigned len,
                                                      int w, int height, int rotation, int bottom) {
  VideoInput& in = Get<Capturer>(h)->input;
  for (auto& d : in.devices) in.UpdateFrame(d.name, p, (int)len, w, height, type, rotation, bottom);
}

// ---- capture formats
EXPORT int CSharp_VideoFormatPod_width_get(VideoFormat* f) { return f->width; }
EXPORT int CSharp_VideoFormatPod_height_get(VideoFormat* f) { return f->height; }
