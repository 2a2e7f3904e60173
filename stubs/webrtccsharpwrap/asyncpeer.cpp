// Stand-in for the native WebRTC engine library "webrtccsharpwrap" (see engine.h): the event-style
// peer (AsyncPeer) on the peer core and the C entry points the C# binding calls for it.
#include <cstdlib>
#include <cstring>

#include "engine.h"

using namespace wrap;

#define EXPORT extern "C" __attribute__((visibility("default")))

namespace {

// Numbering of the binding's AsyncPeerEventType (each Failed follows its Success) and
// AsyncPeerEventContentType.
enum EventType { CreateOfferSuccess = 1, CreateAnswerSuccess = 3, SetLocalDescriptionSuccess = 5,
                 SetRemoteDescriptionSuccess = 7, IceCandidate = 9, AddStream = 10,
                 kIceConnectionChecking = 1001, kIceConnectionConnected = 1002,
                 kIceConnectionDisconnected = 1005 };
enum Content { ACET_None, ACET_String, ACET_MediaStream };

struct Event {
  int type, content;
  std::string text;
  std::shared_ptr<Stream> stream;
};

// Every result is queued as an event. Descriptions are JSON strings; the only candidate is a host
// candidate naming 127.0.0.1 and the offer's port (9 on the answering side, which connects), and
// candidates the other side sends change nothing. Update reports the peer state as ice connection
// states and the other side's stream as AddStream.
struct AsyncPeer : Peer {
  std::deque<Event> events;
  std::string local;  // empty until SetLocalDescription
  int ice = 0;
  std::shared_ptr<Stream> added;

  void Push(int type, const std::string& text) { events.push_back({type, ACET_String, text, nullptr}); }
  // The success event with its content, or the failed one with the newest error.
  void Result(bool ok, int success, const std::string& content) {
    Push(ok ? success : success + 1, ok ? content : errors.empty() ? "" : errors.back());
    errors.clear();
  }
  void Offer() {
    std::string sdp;
    bool ok = CreateOffer(sdp);
    Result(ok, CreateOfferSuccess, SessionToJson("offer", sdp));
  }
  void Answer() {
    std::string sdp;
    bool ok = CreateAnswer(sdp);
    Result(ok, CreateAnswerSuccess, SessionToJson("answer", sdp));
  }
  void SetLocal(const std::string& json) {
    std::string type, sdp;
    bool ok = JsonField(json, "type", type) && JsonField(json, "sdp", sdp);
    if (!ok) errors.push_back("not a session description: " + json);
    Result(ok, SetLocalDescriptionSuccess, "");
    if (!ok) return;
    local = json;
    size_t at = sdp.find("a=tcp-port:");
    std::string port = at == std::string::npos ? "9" : std::to_string(atoi(sdp.c_str() + at + 11));
    Push(IceCandidate, "{\"candidate\":\"candidate:1 1 tcp 1 127.0.0.1 " + port +
                           " typ host\",\"sdpMid\":\"0\",\"sdpMLineIndex\":0}");
  }
  void SetRemote(const std::string& json) {
    std::string type, sdp;
    bool ok = JsonField(json, "type", type) && JsonField(json, "sdp", sdp);
    if (!ok) errors.push_back("not a session description: " + json);
    Result(ok && SetRemoteDescription(type, sdp), SetRemoteDescriptionSuccess, "");
  }
  void Poll(bool read) {
    Pump(read);
    int now = state == Connecting   ? kIceConnectionChecking
              : state == Connected  ? kIceConnectionConnected
              : state == Disconnected ? kIceConnectionDisconnected : 0;
    if (now && now != ice) events.push_back({ice = now, ACET_None, "", nullptr});
    if (remote && remote != added) events.push_back({AddStream, ACET_MediaStream, "", added = remote});
  }
};

}  // namespace

#define APEER Get<AsyncPeer>(h)
EXPORT void* CSharp_RTCPeerConnectionFactoryRef_CreateAsyncPeer(void* h, void* config) {
  return NewRef(std::make_shared<AsyncPeer>());
}
EXPORT void CSharp_delete_AsyncPeerRef(void* h) { delete (Ref<AsyncPeer>*)h; }
EXPORT void* CSharp_AsyncPeerRef_get(void* h) { return Get<AsyncPeer>(h); }
EXPORT void* CSharp_AsyncPeer_SWIGUpcast(void* p) { return p; }
EXPORT void CSharp_AsyncPeerRef_Update(void* h) { APEER->Poll(true); }
EXPORT void CSharp_AsyncPeerRef_Flush(void* h) { APEER->Poll(false); }
EXPORT void CSharp_AsyncPeerRef_CreateOffer(void* h) { APEER->Offer(); }
EXPORT void CSharp_AsyncPeerRef_CreateAnswer(void* h) { APEER->Answer(); }
EXPORT void CSharp_AsyncPeerRef_SetLocalDescription(void* h, const char* msg) {
  APEER->SetLocal(msg ? msg : "");
}
EXPORT void CSharp_AsyncPeerRef_SetRemoteDescription(void* h, const char* msg) {
  APEER->SetRemote(msg ? msg : "");
}
EXPORT char* CSharp_AsyncPeerRef_GetLocalDescription(void* h) { return strdup(APEER->local.c_str()); }
EXPORT void CSharp_AsyncPeerRef_AddIceCandidate(void* h, const char* msg) {}
EXPORT void CSharp_AsyncPeerRef_AddLocalStream__SWIG_0(void* h, void* stream) {
  if (stream) APEER->AddLocalStream(((Ref<Stream>*)stream)->p);
}
EXPORT void CSharp_AsyncPeerRef_Close(void* h) { APEER->Close(); }
EXPORT void* CSharp_AsyncPeerRef_DequeueEvent(void* h) {
  auto& q = APEER->events;
  if (q.empty()) return nullptr;
  Event* e = new Event(std::move(q.front()));
  q.pop_front();
  return e;
}

// ---- events
EXPORT void CSharp_delete_AsyncPeerEventArgs(void* e) { delete (Event*)e; }
EXPORT int CSharp_AsyncPeerEventArgs_GetEventType(void* e) { return ((Event*)e)->type; }
EXPORT int CSharp_AsyncPeerEventArgs_GetContentType(void* e) { return ((Event*)e)->content; }
EXPORT char* CSharp_AsyncPeerEventArgs_GetString(void* e) { return strdup(((Event*)e)->text.c_str()); }
EXPORT void* CSharp_AsyncPeerEventArgs_GetStream(void* e) { return NewRef(((Event*)e)->stream); }
