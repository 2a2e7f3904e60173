// Stand-in for the native WebRTC engine library "webrtccsharpwrap" that the C# SWIG binding in
// WebRtcCSharp loads with DllImport. This header is the plain engine core: pictures, virtual
// video devices, media streams and peers joined over TCP on 127.0.0.1. No codecs, no ICE, no
// threads. exports.cpp puts the C entry points of the binding on top of it.
#pragma once
#include <cstdint>
#include <deque>
#include <memory>
#include <string>
#include <vector>

namespace wrap {

// Native video type numbering (kARGB is B,G,R,A in memory, kABGR is R,G,B,A in memory).
enum VideoType { kUnknown = 0, kI420 = 1, kIYUV = 2, kRGB24 = 3, kABGR = 4, kARGB = 5, kBGRA = 15 };

// One picture, kept as pushed: either 4 bytes a pixel in R,G,B,A order (kABGR) or I420 planes.
struct Frame {
  int width = 0, height = 0, rotation = 0;
  bool i420 = false;
  std::vector<uint8_t> data;
  std::vector<uint8_t> i420Cache;  // I420 form of an RGBA picture, made on first use

  static size_t I420Size(int w, int h);
  size_t ByteSize(int type) const;
  // Writes the picture as `type` into dst; returns the bytes written, 0 if unsupported or too small.
  size_t Convert(int type, uint8_t* dst, size_t len);
  const std::vector<uint8_t>& I420();
  // Null for an unsupported type or too little data.
  static std::shared_ptr<Frame> FromPixels(const uint8_t* p, size_t len, int w, int h, int type,
                                           int rotation, bool firstRowIsBottom);
};

// A media stream: local (fed by a video device) or remote (fed by a peer).
struct Stream {
  bool hasAudio = false, hasVideo = false, mute = false;
  double volume = 1.0;
  std::string device;                // video device of a local stream
  std::shared_ptr<Frame> latest;     // newest picture, read by the peers that send this stream
  uint64_t seq = 0;                  // counts pictures, so each peer sends each one once
  std::shared_ptr<void> source;      // a capturer's hold, which stops the capturer when it ends
  // Handed out to the application: HasFrame reports each new picture once and makes it current;
  // the getters describe `current` until FreeCurrent or the next HasFrame that reports one.
  std::shared_ptr<Frame> current, next;

  void Deliver(std::shared_ptr<Frame> f);
  bool HasFrame();
  Frame* Current() { return current.get(); }
  void FreeCurrent() { current.reset(); }
};

// The virtual video devices the application pushes pictures into.
struct VideoInput {
  struct Device { std::string name; int width, height, fps; };
  std::vector<Device> devices;
  std::vector<std::weak_ptr<Stream>> sinks;

  void AddDevice(const std::string& name, int w, int h, int fps);
  void RemoveDevice(const std::string& name);
  bool Has(const std::string& name) const;
  bool UpdateFrame(const std::string& name, const uint8_t* p, int len, int w, int h, int type,
                   int rotation, bool firstRowIsBottom);
};

struct CapturerFactory;  // capturer.cpp: a video source of the application

struct Factory {
  bool initialized = false, speakerMute = false, loudspeaker = false;
  std::shared_ptr<VideoInput> videoInput = std::make_shared<VideoInput>();
  std::vector<std::shared_ptr<CapturerFactory>> capturerFactories;

  std::vector<std::string> VideoDevices() const;
  // Null when video is asked for and the device (or, without a name, any device) does not exist.
  std::shared_ptr<Stream> CreateStream(bool audio, bool video, const std::string& device,
                                       int width = 0, int height = 0);
  // capturer.cpp: the capturer factories' devices; Capture opens `s` on one of them and starts
  // its capturer at width x height (false if no factory lists it or it does not start).
  void CapturerDevices(std::vector<std::string>& names) const;
  bool Capture(const std::shared_ptr<Stream>& s, const std::string& device, int width, int height);
};

struct DataChannel { int id; std::string label; bool reliable; };

// Peer core: negotiation (a session description names the TCP port), the socket, data channels,
// track info and pictures. Event- or polling-style front ends sit on top of it.
class Peer {
 public:
  enum State { Invalid, Initialized, Connecting, Connected, Disconnecting, Disconnected,
               Destroying, Destroyed };
  virtual ~Peer();

  State state = Initialized;
  std::deque<std::string> errors;                          // signaling errors
  std::deque<std::pair<int, std::vector<uint8_t>>> received;  // data channel messages
  std::shared_ptr<Stream> remote;                          // null until the other side sends media
  bool renegotiationNeeded = false;  // local streams changed while connected: offer again

  // Offering side: listens on a free port and returns the offer's sdp. Connected peers offer
  // again (renegotiation): the descriptions then tell what each side sends.
  bool CreateOffer(std::string& sdp);
  // Keeps an offer (its port) or checks an answer. False and an error for a bad description.
  bool SetRemoteDescription(const std::string& type, const std::string& sdp);
  // Answering side: connects to the offer's port and returns the answer's sdp.
  bool CreateAnswer(std::string& sdp);

  void Pump(bool read);  // accept/connect, read (if asked), send new pictures, write
  void Close();
  void Cleanup();

  int CreateDataChannel(const std::string& label, bool reliable);
  int CountOpenChannels() const;
  std::string Label(int id) const;
  bool Send(int id, const uint8_t* p, size_t n);

  void AddLocalStream(std::shared_ptr<Stream> s);
  void RemoveLocalStream(Stream* s);

 private:
  struct Local { std::shared_ptr<Stream> s; uint64_t sent; };
  int listenFd = -1, fd = -1, remotePort = 0;
  bool connecting = false, offered = false;
  std::string out, in;
  std::vector<DataChannel> channels;
  std::vector<Local> locals;

  std::string Sdp(int port) const;
  bool Up() const { return fd >= 0 && !connecting; }
  void OnSocketUp();
  void Lost();
  void Write(uint8_t type, const std::string& payload);  // queues a frame and writes what it can
  void FlushOut();
  void SendChannels(const std::vector<DataChannel>& list);
  void SendTracks();
  void SetRemoteTracks(bool audio, bool video);
  void SetRemoteTracks(const std::string& sdp);
  void Handle(uint8_t type, const std::string& p);
};

// Session descriptions as JSON strings: {"type":"offer","sdp":"..."}.
std::string SessionToJson(const std::string& type, const std::string& sdp);
bool JsonField(const std::string& json, const std::string& key, std::string& value);

// A handle of the binding's `XRef` classes: a heap-held shared reference (get() gives the raw X*,
// null for an empty ref).
template <class T>
struct Ref { std::shared_ptr<T> p; };
template <class T>
T* Get(void* h) { return h ? static_cast<Ref<T>*>(h)->p.get() : nullptr; }
template <class T>
void* NewRef(std::shared_ptr<T> p) { return new Ref<T>{std::move(p)}; }

}  // namespace wrap
