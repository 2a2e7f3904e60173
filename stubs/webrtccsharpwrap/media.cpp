// Stand-in for the native WebRTC engine library "webrtccsharpwrap" (see engine.h): pictures and
// their conversions, virtual video devices, media streams and the factory.
#include "engine.h"

#include <algorithm>
#include <cstring>

namespace wrap {

static uint8_t Clip(int v) { return (uint8_t)std::min(255, std::max(0, v)); }

size_t Frame::I420Size(int w, int h) {
  return (size_t)w * h + 2 * (size_t)((w + 1) / 2) * ((h + 1) / 2);
}

size_t Frame::ByteSize(int type) const {
  switch (type) {
    case kABGR: case kARGB: return (size_t)width * height * 4;
    case kI420: case kIYUV: return I420Size(width, height);
    default: return 0;
  }
}

const std::vector<uint8_t>& Frame::I420() {
  if (i420) return data;
  if (i420Cache.empty()) {
    int cw = (width + 1) / 2, ch = (height + 1) / 2;
    i420Cache.resize(I420Size(width, height));
    uint8_t *y = i420Cache.data(), *u = y + width * height, *v = u + cw * ch;
    for (int r = 0; r < height; r++)
      for (int c = 0; c < width; c++) {
        const uint8_t* p = &data[((size_t)r * width + c) * 4];
        y[r * width + c] = Clip(((66 * p[0] + 129 * p[1] + 25 * p[2] + 128) >> 8) + 16);
      }
    for (int r = 0; r < ch; r++)
      for (int c = 0; c < cw; c++) {  // average of the 2x2 block
        int s[3] = {0, 0, 0}, n = 0;
        for (int dy = 0; dy < 2; dy++)
          for (int dx = 0; dx < 2; dx++) {
            int rr = r * 2 + dy, cc = c * 2 + dx;
            if (rr >= height || cc >= width) continue;
            const uint8_t* p = &data[((size_t)rr * width + cc) * 4];
            for (int k = 0; k < 3; k++) s[k] += p[k];
            n++;
          }
        int R = s[0] / n, G = s[1] / n, B = s[2] / n;
        u[r * cw + c] = Clip(((-38 * R - 74 * G + 112 * B + 128) >> 8) + 128);
        v[r * cw + c] = Clip(((112 * R - 94 * G - 18 * B + 128) >> 8) + 128);
      }
  }
  return i420Cache;
}

size_t Frame::Convert(int type, uint8_t* dst, size_t len) {
  size_t n = ByteSize(type);
  if (n == 0 || !dst || len < n) return 0;
  if (type == kI420 || type == kIYUV) {
    memcpy(dst, I420().data(), n);
    return n;
  }
  if (!i420) {
    memcpy(dst, data.data(), n);
  } else {
    int cw = (width + 1) / 2, ch = (height + 1) / 2;
    const uint8_t *y = data.data(), *u = y + width * height, *v = u + cw * ch;
    for (int r = 0; r < height; r++)
      for (int c = 0; c < width; c++) {
        int C = y[r * width + c] - 16, D = u[(r / 2) * cw + c / 2] - 128,
            E = v[(r / 2) * cw + c / 2] - 128;
        uint8_t* p = dst + ((size_t)r * width + c) * 4;
        p[0] = Clip((298 * C + 409 * E + 128) >> 8);
        p[1] = Clip((298 * C - 100 * D - 208 * E + 128) >> 8);
        p[2] = Clip((298 * C + 516 * D + 128) >> 8);
        p[3] = 255;
      }
  }
  if (type == kARGB)  // R,G,B,A -> B,G,R,A
    for (size_t i = 0; i < n; i += 4) std::swap(dst[i], dst[i + 2]);
  return n;
}

// Copies `rows` rows of `rowBytes` bytes, upside down when flip is set.
static void CopyRows(uint8_t* dst, const uint8_t* src, int rows, size_t rowBytes, bool flip) {
  for (int r = 0; r < rows; r++)
    memcpy(dst + r * rowBytes, src + (flip ? rows - 1 - r : r) * rowBytes, rowBytes);
}

std::shared_ptr<Frame> Frame::FromPixels(const uint8_t* p, size_t len, int w, int h, int type,
                                         int rotation, bool firstRowIsBottom) {
  if (!p || w <= 0 || h <= 0) return nullptr;
  auto f = std::make_shared<Frame>();
  f->width = w;
  f->height = h;
  f->rotation = rotation;
  if (type == kABGR || type == kARGB) {
    f->data.resize((size_t)w * h * 4);
    if (len < f->data.size()) return nullptr;
    CopyRows(f->data.data(), p, h, (size_t)w * 4, firstRowIsBottom);
    if (type == kARGB)
      for (size_t i = 0; i < f->data.size(); i += 4) std::swap(f->data[i], f->data[i + 2]);
  } else if (type == kI420 || type == kIYUV) {
    int cw = (w + 1) / 2, ch = (h + 1) / 2;
    f->i420 = true;
    f->data.resize(I420Size(w, h));
    if (len < f->data.size()) return nullptr;
    uint8_t* d = f->data.data();
    CopyRows(d, p, h, w, firstRowIsBottom);
    CopyRows(d + w * h, p + w * h, ch, cw, firstRowIsBottom);
    CopyRows(d + w * h + cw * ch, p + w * h + cw * ch, ch, cw, firstRowIsBottom);
  } else {
    return nullptr;
  }
  return f;
}

void Stream::Deliver(std::shared_ptr<Frame> f) {
  latest = f;
  seq++;
  next = f;
}

bool Stream::HasFrame() {
  if (!next) return false;
  current = std::move(next);
  return true;
}

void VideoInput::AddDevice(const std::string& name, int w, int h, int fps) {
  RemoveDevice(name);
  devices.push_back({name, w, h, fps});
}

void VideoInput::RemoveDevice(const std::string& name) {
  devices.erase(std::remove_if(devices.begin(), devices.end(),
                               [&](const Device& d) { return d.name == name; }),
                devices.end());
}

bool VideoInput::Has(const std::string& name) const {
  for (auto& d : devices)
    if (d.name == name) return true;
  return false;
}

bool VideoInput::UpdateFrame(const std::string& name, const uint8_t* p, int len, int w, int h,
                             int type, int rotation, bool firstRowIsBottom) {
  if (!Has(name) || len < 0) return false;
  auto f = Frame::FromPixels(p, (size_t)len, w, h, type, rotation, firstRowIsBottom);
  if (!f) return false;
  sinks.erase(std::remove_if(sinks.begin(), sinks.end(),
                             [](const std::weak_ptr<Stream>& s) { return s.expired(); }),
              sinks.end());
  for (auto& weak : sinks)
    if (auto s = weak.lock())
      if (s->device == name) s->Deliver(f);
  return true;
}

std::vector<std::string> Factory::VideoDevices() const {
  std::vector<std::string> names;
  for (auto& d : videoInput->devices) names.push_back(d.name);
  CapturerDevices(names);
  return names;
}

std::shared_ptr<Stream> Factory::CreateStream(bool audio, bool video, const std::string& device,
                                              int width, int height) {
  auto s = std::make_shared<Stream>();
  s->hasAudio = audio;
  if (video) {
    auto& devs = videoInput->devices;
    if (!device.empty() && !videoInput->Has(device))
      return Capture(s, device, width, height) ? s : nullptr;
    if (device.empty() ? devs.empty() : !videoInput->Has(device)) return nullptr;
    s->device = device.empty() ? devs.front().name : device;
    s->hasVideo = true;
    videoInput->sinks.push_back(s);
  }
  return s;
}

}  // namespace wrap
