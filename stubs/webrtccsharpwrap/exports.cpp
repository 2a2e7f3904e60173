// Stand-in for the native WebRTC engine library "webrtccsharpwrap": the C entry points that the C#
// SWIG binding in WebRtcCSharp (WebRtcSwigPINVOKE.cs) calls, only those the project reaches.
// Conventions: an `XRef` handle is a heap-held shared reference (get() gives the raw X*, null
// for an empty ref); C# bool is a 4-byte int; strings come in as UTF-8 and go out malloc'ed.
#include <cstdlib>
#include <cstring>

#include "engine.h"

using namespace wrap;

#define EXPORT extern "C" __attribute__((visibility("default")))

namespace {

char* Out(const std::string& s) { return strdup(s.c_str()); }
std::string In(const char* s) { return s ? s : ""; }

// The polling front end: signaling messages are JSON strings queued for the application.
// An offer added with AddSignalingMessage is answered at once (connect + queue the answer);
// CreateAnswer afterwards does nothing.
struct PollingPeer : Peer {
  std::deque<std::string> messages;
  bool answered = false;

  void Offer() {
    std::string sdp;
    if (CreateOffer(sdp)) messages.push_back(SessionToJson("offer", sdp));
  }
  void Answer() {
    std::string sdp;
    if (answered && state != Connected) return;
    answered = true;
    if (CreateAnswer(sdp)) messages.push_back(SessionToJson("answer", sdp));
  }
  void AddSignalingMessage(const std::string& msg) {
    std::string type, sdp;
    if (JsonField(msg, "candidate", sdp)) return;  // no ICE here: candidates change nothing
    if (!JsonField(msg, "type", type) || !JsonField(msg, "sdp", sdp)) {
      errors.push_back("not a session description: " + msg);
      return;
    }
    if (SetRemoteDescription(type, sdp) && type == "offer") Answer();
  }
};

struct MediaConstraints {
  bool audio = false, video = false;
  std::string videoDeviceName;
  int idealWidth = -1, idealHeight = -1, minWidth = -1, minHeight = -1, maxWidth = -1,
      maxHeight = -1, idealFrameRate = -1, maxFrameRate = -1, minFrameRate = -1;
};

struct AudioOptions {
  bool echo_cancellation_set = false, echo_cancellation = false, extended_filter_aec_set = false,
       extended_filter_aec = false, delay_agnostic_aec_set = false, delay_agnostic_aec = false,
       noise_suppression_set = false, noise_suppression = false, auto_gain_control_set = false,
       auto_gain_control = false;
};

struct DataChannelInit {
  bool reliable = false, ordered = true, negotiated = false;
  int maxRetransmitTime = -1, maxRetransmits = -1, id = -1;
  std::string protocol;
};

struct IceServer {
  std::string uri, username, password;
  std::vector<std::string> urls;
};

struct RTCConfiguration {
  std::vector<IceServer> servers;
  int sdp_semantics = 0;
};

using Buffer = std::vector<uint8_t>;
using StringVector = std::vector<std::string>;
using IceServers = std::vector<IceServer>;

}  // namespace

// Field accessors in SWIG naming: CSharp_<Name>_set / CSharp_<Name>_get.
#define FIELD(T, Name, field, Type)                                             \
  EXPORT void CSharp_##Name##_set(void* o, Type v) { ((T*)o)->field = v; }      \
  EXPORT Type CSharp_##Name##_get(void* o) { return ((T*)o)->field; }
#define BOOL_FIELD(T, Name, field)                                              \
  EXPORT void CSharp_##Name##_set(void* o, int v) { ((T*)o)->field = v != 0; } \
  EXPORT int CSharp_##Name##_get(void* o) { return ((T*)o)->field; }
#define STRING_FIELD(T, Name, field)                                                   \
  EXPORT void CSharp_##Name##_set(void* o, const char* v) { ((T*)o)->field = In(v); } \
  EXPORT char* CSharp_##Name##_get(void* o) { return Out(((T*)o)->field); }

// ---- factory
EXPORT void* CSharp_RTCPeerConnectionFactory_Create() { return NewRef(std::make_shared<Factory>()); }
EXPORT void CSharp_delete_RTCPeerConnectionFactoryRef(void* h) { delete (Ref<Factory>*)h; }
EXPORT void* CSharp_RTCPeerConnectionFactoryRef_get(void* h) { return Get<Factory>(h); }
EXPORT void* CSharp_RTCPeerConnectionFactory_SWIGUpcast(void* p) { return p; }
EXPORT int CSharp_RTCPeerConnectionFactoryRef_Initialize(void* h) {
  return Get<Factory>(h)->initialized = true;
}
EXPORT int CSharp_RTCPeerConnectionFactoryRef_IsInitialized(void* h) {
  return Get<Factory>(h)->initialized;
}
EXPORT void* CSharp_RTCPeerConnectionFactoryRef_GetVideoDevices(void* h) {
  return new StringVector(Get<Factory>(h)->VideoDevices());
}
EXPORT void* CSharp_RTCPeerConnectionFactoryRef_GetVideoInput(void* h) {
  return NewRef(Get<Factory>(h)->videoInput);
}
EXPORT void* CSharp_RTCPeerConnectionFactoryRef_CreatePollingPeer(void* h, void* config) {
  return NewRef(std::make_shared<PollingPeer>());
}
EXPORT void* CSharp_RTCPeerConnectionFactoryRef_CreatePollingMediaStream__SWIG_1(void* h, void* c,
                                                                                 void* options) {
  auto mc = (MediaConstraints*)c;
  return NewRef(Get<Factory>(h)->CreateStream(mc->audio, mc->video, mc->videoDeviceName,
                                              mc->idealWidth, mc->idealHeight));
}
EXPORT void* CSharp_RTCPeerConnectionFactoryRef_CreatePollingMediaStream__SWIG_0(void* h, void* c) {
  return CSharp_RTCPeerConnectionFactoryRef_CreatePollingMediaStream__SWIG_1(h, c, nullptr);
}
EXPORT void CSharp_RTCPeerConnectionFactoryRef_SetGlobalSpeakerMute(void* h, int v) {
  Get<Factory>(h)->speakerMute = v != 0;
}
EXPORT int CSharp_RTCPeerConnectionFactoryRef_GetGlobalSpeakerMute(void* h) {
  return Get<Factory>(h)->speakerMute;
}
EXPORT int CSharp_RTCPeerConnectionFactoryRef_HasGlobalSpeakerMute(void* h) { return 1; }
EXPORT void CSharp_RTCPeerConnectionFactoryRef_SetLoudspeakerStatus(void* h, int v) {
  Get<Factory>(h)->loudspeaker = v != 0;
}
EXPORT int CSharp_RTCPeerConnectionFactoryRef_GetLoudspeakerStatus(void* h) {
  return Get<Factory>(h)->loudspeaker;
}

// ---- virtual video devices
EXPORT void CSharp_delete_VideoInputRef(void* h) { delete (Ref<VideoInput>*)h; }
EXPORT void* CSharp_VideoInputRef_get(void* h) { return Get<VideoInput>(h); }
EXPORT void* CSharp_VideoInput_SWIGUpcast(void* p) { return p; }
EXPORT void CSharp_VideoInputRef_AddDevice(void* h, const char* name, int w, int height, int fps) {
  Get<VideoInput>(h)->AddDevice(In(name), w, height, fps);
}
EXPORT void CSharp_VideoInputRef_RemoveDevice(void* h, const char* name) {
  Get<VideoInput>(h)->RemoveDevice(In(name));
}
EXPORT int CSharp_VideoInputRef_UpdateFrame(void* h, const char* name, const uint8_t* data, int len,
                                            int w, int height, int type, int rotation, int bottom) {
  return Get<VideoInput>(h)->UpdateFrame(In(name), data, len, w, height, type, rotation, bottom);
}
EXPORT int CSharp_VideoInputRef_UpdateFrame2(void* h, const char* name, const uint8_t* data, int len,
                                             int w, int height, int type, int rotation, int bottom) {
  return CSharp_VideoInputRef_UpdateFrame(h, name, data, len, w, height, type, rotation, bottom);
}

// ---- media streams (an empty ref answers with defaults)
#define STREAM(h, fallback) \
  Stream* s = Get<Stream>(h); \
  if (!s) return fallback
EXPORT void CSharp_delete_PollingMediaStreamRef(void* h) { delete (Ref<Stream>*)h; }
EXPORT void* CSharp_PollingMediaStreamRef_get(void* h) { return Get<Stream>(h); }
EXPORT void* CSharp_PollingMediaStream_SWIGUpcast(void* p) { return p; }
EXPORT int CSharp_PollingMediaStreamRef_HasVideoTrack(void* h) { STREAM(h, 0); return s->hasVideo; }
EXPORT int CSharp_PollingMediaStreamRef_HasAudioTrack(void* h) { STREAM(h, 0); return s->hasAudio; }
EXPORT int CSharp_PollingMediaStreamRef_IsMute(void* h) { STREAM(h, 0); return s->mute; }
EXPORT void CSharp_PollingMediaStreamRef_SetMute(void* h, int v) { STREAM(h, ); s->mute = v != 0; }
EXPORT void CSharp_PollingMediaStreamRef_SetVolume(void* h, double v) { STREAM(h, ); s->volume = v; }
EXPORT int CSharp_PollingMediaStreamRef_HasFrame(void* h) { STREAM(h, 0); return s->HasFrame(); }
EXPORT void CSharp_PollingMediaStreamRef_FreeCurrentImage(void* h) { STREAM(h, ); s->FreeCurrent(); }
EXPORT int CSharp_PollingMediaStreamRef_GetWidth(void* h) {
  STREAM(h, 0);
  return s->Current() ? s->Current()->width : 0;
}
EXPORT int CSharp_PollingMediaStreamRef_GetHeight(void* h) {
  STREAM(h, 0);
  return s->Current() ? s->Current()->height : 0;
}
EXPORT int CSharp_PollingMediaStreamRef_GetRotation(void* h) {
  STREAM(h, 0);
  return s->Current() ? s->Current()->rotation : 0;
}
EXPORT unsigned CSharp_PollingMediaStreamRef_CalculateByteSize(void* h, int type) {
  STREAM(h, 0);
  return s->Current() ? (unsigned)s->Current()->ByteSize(type) : 0;
}
EXPORT unsigned CSharp_PollingMediaStreamRef_GetImageData(void* h, int type, uint8_t* dst,
                                                          unsigned len) {
  STREAM(h, 0);
  return s->Current() ? (unsigned)s->Current()->Convert(type, dst, len) : 0;
}
EXPORT int CSharp_PollingMediaStreamRef_SupportsI420Access(void* h) {
  STREAM(h, 0);
  return s->Current() != nullptr;
}
EXPORT unsigned CSharp_PollingMediaStreamRef_GetI420Size(void* h) {
  STREAM(h, 0);
  return s->Current() ? (unsigned)s->Current()->I420().size() : 0;
}
EXPORT const void* CSharp_PollingMediaStreamRef_GetI420Ptr(void* h) {
  STREAM(h, nullptr);
  return s->Current() ? s->Current()->I420().data() : nullptr;
}

// ---- polling peers
#define PEER Get<PollingPeer>(h)
EXPORT void CSharp_delete_PollingPeerRef(void* h) { delete (Ref<PollingPeer>*)h; }
EXPORT void* CSharp_PollingPeerRef_get(void* h) { return Get<PollingPeer>(h); }
EXPORT void* CSharp_PollingPeer_SWIGUpcast(void* p) { return p; }
EXPORT void CSharp_PollingPeerRef_Update(void* h) {
  PEER->Pump(true);
  if (PEER->renegotiationNeeded) PEER->Offer();  // its streams changed: it asks to signal again
}
EXPORT void CSharp_PollingPeerRef_Flush(void* h) { PEER->Pump(false); }
EXPORT int CSharp_PollingPeerRef_GetConnectionState(void* h) { return PEER->state; }
EXPORT int CSharp_PollingPeerRef_HasSignalingMessage(void* h) { return !PEER->messages.empty(); }
EXPORT char* CSharp_PollingPeerRef_DequeueSignalingMessage(void* h) {
  auto& q = PEER->messages;
  if (q.empty()) return nullptr;
  char* r = Out(q.front());
  q.pop_front();
  return r;
}
EXPORT void CSharp_PollingPeerRef_AddSignalingMessage(void* h, const char* msg) {
  PEER->AddSignalingMessage(In(msg));
}
EXPORT int CSharp_PollingPeerRef_HasSignalingError(void* h) { return !PEER->errors.empty(); }
EXPORT char* CSharp_PollingPeerRef_DequeueSignalingError(void* h) {
  auto& q = PEER->errors;
  if (q.empty()) return nullptr;
  char* r = Out(q.front());
  q.pop_front();
  return r;
}
EXPORT void CSharp_PollingPeerRef_CreateOffer(void* h) { PEER->Offer(); }
EXPORT void CSharp_PollingPeerRef_CreateAnswer(void* h) { PEER->Answer(); }
EXPORT void CSharp_PollingPeerRef_Close(void* h) { PEER->Close(); }
EXPORT void CSharp_PollingPeerRef_Cleanup(void* h) { PEER->Cleanup(); }
EXPORT int CSharp_PollingPeerRef_CountOpenedDataChannels(void* h) { return PEER->CountOpenChannels(); }
EXPORT int CSharp_PollingPeerRef_HasDataChannelMessage(void* h) { return !PEER->received.empty(); }
EXPORT int CSharp_PollingPeerRef_DequeueDataChannelMessage(void* h, int* id, void* buffer) {
  auto& q = PEER->received;
  if (q.empty()) return 0;
  *id = q.front().first;
  *(Buffer*)buffer = std::move(q.front().second);
  q.pop_front();
  return 1;
}
EXPORT int CSharp_PollingPeerRef_Send(void* h, int id, const uint8_t* data, unsigned offset,
                                      unsigned length) {
  return PEER->Send(id, data + offset, length);
}
EXPORT void CSharp_PollingPeerRef_CreateDataChannel(void* h, const char* label, void* init) {
  auto i = (DataChannelInit*)init;
  PEER->CreateDataChannel(In(label), !i || (i->maxRetransmits < 0 && i->maxRetransmitTime < 0));
}
EXPORT char* CSharp_PollingPeerRef_GetDataChannelLabel(void* h, int id) { return Out(PEER->Label(id)); }
EXPORT void* CSharp_PollingPeerRef_GetRemoteStream(void* h) { return NewRef(PEER->remote); }
EXPORT void CSharp_PollingPeerRef_AddLocalStream(void* h, void* stream) {
  if (stream) PEER->AddLocalStream(((Ref<Stream>*)stream)->p);
}
EXPORT void CSharp_PollingPeerRef_RemoveLocalStream(void* h, void* stream) {
  PEER->RemoveLocalStream(Get<Stream>(stream));
}

// ---- value types
EXPORT void* CSharp_new_MediaConstraints() { return new MediaConstraints(); }
EXPORT void CSharp_delete_MediaConstraints(void* o) { delete (MediaConstraints*)o; }
BOOL_FIELD(MediaConstraints, MediaConstraints_audio, audio)
BOOL_FIELD(MediaConstraints, MediaConstraints_video, video)
STRING_FIELD(MediaConstraints, MediaConstraints_videoDeviceName, videoDeviceName)
FIELD(MediaConstraints, MediaConstraints_idealWidth, idealWidth, int)
FIELD(MediaConstraints, MediaConstraints_idealHeight, idealHeight, int)
FIELD(MediaConstraints, MediaConstraints_minWidth, minWidth, int)
FIELD(MediaConstraints, MediaConstraints_minHeight, minHeight, int)
FIELD(MediaConstraints, MediaConstraints_maxWidth, maxWidth, int)
FIELD(MediaConstraints, MediaConstraints_maxHeight, maxHeight, int)
FIELD(MediaConstraints, MediaConstraints_idealFrameRate, idealFrameRate, int)
FIELD(MediaConstraints, MediaConstraints_maxFrameRate, maxFrameRate, int)
FIELD(MediaConstraints, MediaConstraints_minFrameRate, minFrameRate, int)

EXPORT void* CSharp_new_AudioOptions() { return new AudioOptions(); }
EXPORT void CSharp_delete_AudioOptions(void* o) { delete (AudioOptions*)o; }
#define AUDIO_OPTION(f) \
  BOOL_FIELD(AudioOptions, AudioOptions_##f, f) BOOL_FIELD(AudioOptions, AudioOptions_##f##_set, f##_set)
AUDIO_OPTION(echo_cancellation)
AUDIO_OPTION(extended_filter_aec)
AUDIO_OPTION(delay_agnostic_aec)
AUDIO_OPTION(noise_suppression)
AUDIO_OPTION(auto_gain_control)

EXPORT void* CSharp_new_DataChannelInit() { return new DataChannelInit(); }
EXPORT void CSharp_delete_DataChannelInit(void* o) { delete (DataChannelInit*)o; }
BOOL_FIELD(DataChannelInit, DataChannelInit_reliable, reliable)
BOOL_FIELD(DataChannelInit, DataChannelInit_ordered, ordered)
BOOL_FIELD(DataChannelInit, DataChannelInit_negotiated, negotiated)
FIELD(DataChannelInit, DataChannelInit_maxRetransmitTime, maxRetransmitTime, int)
FIELD(DataChannelInit, DataChannelInit_maxRetransmits, maxRetransmits, int)
FIELD(DataChannelInit, DataChannelInit_id, id, int)
STRING_FIELD(DataChannelInit, DataChannelInit_protocol, protocol)

EXPORT void* CSharp_new_CopyOnWriteBuffer__SWIG_0() { return new Buffer(); }
EXPORT void* CSharp_new_CopyOnWriteBuffer__SWIG_3(unsigned size) { return new Buffer(size); }
EXPORT void CSharp_delete_CopyOnWriteBuffer(void* o) { delete (Buffer*)o; }
EXPORT unsigned CSharp_CopyOnWriteBuffer_size(void* o) { return (unsigned)((Buffer*)o)->size(); }
EXPORT void CSharp_CopyOnWriteBuffer_Clear(void* o) { ((Buffer*)o)->clear(); }
EXPORT void CSharp_WebRtcWrap_Copy__SWIG_0(void* o, uint8_t* dst, unsigned len) {
  auto b = (Buffer*)o;
  if (dst && !b->empty()) memcpy(dst, b->data(), std::min<size_t>(len, b->size()));
}

EXPORT void* CSharp_new_StringVector__SWIG_0() { return new StringVector(); }
EXPORT void CSharp_delete_StringVector(void* o) { delete (StringVector*)o; }
EXPORT void CSharp_StringVector_Add(void* o, const char* s) { ((StringVector*)o)->push_back(In(s)); }
EXPORT void CSharp_StringVector_Clear(void* o) { ((StringVector*)o)->clear(); }
EXPORT unsigned CSharp_StringVector_size(void* o) { return (unsigned)((StringVector*)o)->size(); }
EXPORT char* CSharp_StringVector_getitem(void* o, int i) { return Out(((StringVector*)o)->at(i)); }
EXPORT char* CSharp_StringVector_getitemcopy(void* o, int i) { return Out(((StringVector*)o)->at(i)); }

EXPORT void* CSharp_new_PeerConnectionInterface_IceServer() { return new IceServer(); }
EXPORT void CSharp_delete_PeerConnectionInterface_IceServer(void* o) { delete (IceServer*)o; }
STRING_FIELD(IceServer, PeerConnectionInterface_IceServer_uri, uri)
STRING_FIELD(IceServer, PeerConnectionInterface_IceServer_username, username)
STRING_FIELD(IceServer, PeerConnectionInterface_IceServer_password, password)
EXPORT void CSharp_PeerConnectionInterface_IceServer_urls_set(void* o, void* v) {
  ((IceServer*)o)->urls = v ? *(StringVector*)v : StringVector();
}
EXPORT void* CSharp_PeerConnectionInterface_IceServer_urls_get(void* o) { return &((IceServer*)o)->urls; }

EXPORT void* CSharp_new_IceServers__SWIG_0() { return new IceServers(); }
EXPORT void CSharp_delete_IceServers(void* o) { delete (IceServers*)o; }
EXPORT void CSharp_IceServers_Add(void* o, void* s) { ((IceServers*)o)->push_back(*(IceServer*)s); }
EXPORT void CSharp_IceServers_Clear(void* o) { ((IceServers*)o)->clear(); }
EXPORT unsigned CSharp_IceServers_size(void* o) { return (unsigned)((IceServers*)o)->size(); }
EXPORT void* CSharp_IceServers_getitem(void* o, int i) { return &((IceServers*)o)->at(i); }
EXPORT void* CSharp_IceServers_getitemcopy(void* o, int i) { return new IceServer(((IceServers*)o)->at(i)); }

EXPORT void* CSharp_new_PeerConnectionInterface_RTCConfiguration__SWIG_0() { return new RTCConfiguration(); }
EXPORT void* CSharp_new_PeerConnectionInterface_RTCConfiguration__SWIG_1(int) { return new RTCConfiguration(); }
EXPORT void CSharp_delete_PeerConnectionInterface_RTCConfiguration(void* o) { delete (RTCConfiguration*)o; }
EXPORT void CSharp_PeerConnectionInterface_RTCConfiguration_servers_set(void* o, void* v) {
  ((RTCConfiguration*)o)->servers = v ? *(IceServers*)v : IceServers();
}
EXPORT void* CSharp_PeerConnectionInterface_RTCConfiguration_servers_get(void* o) {
  return &((RTCConfiguration*)o)->servers;
}
FIELD(RTCConfiguration, PeerConnectionInterface_RTCConfiguration_sdp_semantics, sdp_semantics, int)
