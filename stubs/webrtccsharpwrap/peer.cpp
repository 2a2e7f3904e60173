// Stand-in for the native WebRTC engine library "webrtccsharpwrap" (see engine.h): the peer core.
// The offering side listens on a free port of 127.0.0.1 and names it in its offer's sdp
// ("a=tcp-port:N"); the answering side connects to it. On the socket travel frames of
// [type: 1 byte][length: 4 bytes][payload]: data channel lists, track info, data channel
// messages, pictures and close. Sockets are non-blocking and served by Pump (no threads).
#include "engine.h"

#include <arpa/inet.h>
#include <netinet/in.h>
#include <netinet/tcp.h>
#include <poll.h>
#include <sys/socket.h>
#include <unistd.h>

#include <algorithm>
#include <cerrno>
#include <cstring>

namespace wrap {

enum Msg : uint8_t { kChannels = 1, kTracks = 2, kData = 3, kPicture = 4, kClose = 5 };

static void PutInt(std::string& s, int32_t v) { s.append((const char*)&v, 4); }
static int32_t GetInt(const std::string& s, size_t at) {
  int32_t v = 0;
  if (at + 4 <= s.size()) memcpy(&v, s.data() + at, 4);
  return v;
}

static void CloseFd(int& fd) {
  if (fd >= 0) close(fd);
  fd = -1;
}

Peer::~Peer() {
  CloseFd(fd);
  CloseFd(listenFd);
}

std::string Peer::Sdp(int port) const {
  bool audio = false, video = false;
  for (auto& l : locals) audio |= l.s->hasAudio, video |= l.s->hasVideo;
  std::string s = "v=0\r\no=- 0 0 IN IP4 127.0.0.1\r\ns=-\r\nt=0 0\r\nc=IN IP4 127.0.0.1\r\n";
  if (port > 0) s += "a=tcp-port:" + std::to_string(port) + "\r\n";
  s += std::string("a=send:") + (audio ? " audio" : "") + (video ? " video" : "") + "\r\n";
  return s + "m=application\r\n";
}

bool Peer::CreateOffer(std::string& sdp) {
  if (state == Connected) {
    renegotiationNeeded = false;
    sdp = Sdp(0);
    return true;
  }
  if (state != Initialized || offered) {
    errors.push_back("CreateOffer: the peer has already negotiated");
    return false;
  }
  sockaddr_in a{};
  a.sin_family = AF_INET;
  a.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
  socklen_t len = sizeof a;
  listenFd = socket(AF_INET, SOCK_STREAM | SOCK_NONBLOCK, 0);
  if (listenFd < 0 || bind(listenFd, (sockaddr*)&a, sizeof a) != 0 || listen(listenFd, 1) != 0 ||
      getsockname(listenFd, (sockaddr*)&a, &len) != 0) {
    CloseFd(listenFd);
    errors.push_back("CreateOffer: cannot listen on 127.0.0.1");
    return false;
  }
  offered = true;
  state = Connecting;
  sdp = Sdp(ntohs(a.sin_port));
  return true;
}

bool Peer::SetRemoteDescription(const std::string& type, const std::string& sdp) {
  if (state == Connected && (type == "offer" || type == "answer")) {
    SetRemoteTracks(sdp);
    return true;
  }
  if (type == "offer") {
    size_t at = sdp.find("a=tcp-port:");
    int port = at == std::string::npos ? 0 : atoi(sdp.c_str() + at + 11);
    if (offered || state != Initialized || port <= 0 || port > 65535) {
      errors.push_back("SetRemoteDescription: offer not usable here");
      return false;
    }
    remotePort = port;
    return true;
  }
  if (type == "answer" && offered) return true;
  errors.push_back("SetRemoteDescription: unexpected description type '" + type + "'");
  return false;
}

bool Peer::CreateAnswer(std::string& sdp) {
  if (state == Connected) {
    sdp = Sdp(0);
    return true;
  }
  if (state != Initialized || remotePort == 0) {
    errors.push_back("CreateAnswer: no remote offer");
    return false;
  }
  sockaddr_in a{};
  a.sin_family = AF_INET;
  a.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
  a.sin_port = htons(remotePort);
  fd = socket(AF_INET, SOCK_STREAM | SOCK_NONBLOCK, 0);
  int r = fd < 0 ? -1 : connect(fd, (sockaddr*)&a, sizeof a);
  state = Connecting;
  sdp = Sdp(0);
  if (r == 0) {
    OnSocketUp();
  } else if (errno == EINPROGRESS) {
    connecting = true;
  } else {
    errors.push_back("CreateAnswer: cannot connect to 127.0.0.1:" + std::to_string(remotePort));
    Lost();
  }
  return true;
}

void Peer::OnSocketUp() {
  int one = 1;
  setsockopt(fd, IPPROTO_TCP, TCP_NODELAY, &one, sizeof one);
  SendChannels(channels);
  SendTracks();
}

void Peer::Lost() {
  CloseFd(fd);
  CloseFd(listenFd);
  connecting = false;
  state = Disconnected;
}

void Peer::Write(uint8_t type, const std::string& payload) {
  if (!Up()) return;
  out += (char)type;
  PutInt(out, (int32_t)payload.size());
  out += payload;
  FlushOut();
}

void Peer::FlushOut() {
  while (Up() && !out.empty()) {
    ssize_t n = send(fd, out.data(), out.size(), MSG_NOSIGNAL);
    if (n > 0) { out.erase(0, n); continue; }
    if (n < 0 && (errno == EAGAIN || errno == EWOULDBLOCK || errno == EINTR)) break;
    Lost();
  }
}

void Peer::Pump(bool read) {
  if (fd < 0 && listenFd >= 0) {
    int c = accept4(listenFd, nullptr, nullptr, SOCK_NONBLOCK);
    if (c >= 0) {
      CloseFd(listenFd);
      fd = c;
      OnSocketUp();
    }
  }
  if (connecting) {
    pollfd p{fd, POLLOUT, 0};
    if (poll(&p, 1, 0) <= 0) return;
    int err = 0;
    socklen_t l = sizeof err;
    getsockopt(fd, SOL_SOCKET, SO_ERROR, &err, &l);
    if (err != 0) {
      errors.push_back("connecting to 127.0.0.1:" + std::to_string(remotePort) + " failed");
      Lost();
      return;
    }
    connecting = false;
    OnSocketUp();
  }
  if (!Up()) return;
  if (read) {
    bool closed = false;
    char buf[65536];
    for (;;) {
      ssize_t n = recv(fd, buf, sizeof buf, 0);
      if (n > 0) { in.append(buf, n); continue; }
      closed = n == 0 || (errno != EAGAIN && errno != EWOULDBLOCK && errno != EINTR);
      break;
    }
    size_t at = 0;
    while (in.size() - at >= 5) {
      uint32_t len = (uint32_t)GetInt(in, at + 1);
      if (in.size() - at - 5 < len) break;
      uint8_t type = (uint8_t)in[at];
      std::string payload = in.substr(at + 5, len);
      at += 5 + len;
      Handle(type, payload);
      if (!Up()) return;
    }
    in.erase(0, at);
    if (closed) { Lost(); return; }
  }
  for (auto& l : locals) {  // each new picture once; skipped while much is still unsent
    if (!l.s->hasVideo || !l.s->latest || l.sent == l.s->seq || out.size() > (16u << 20)) continue;
    l.sent = l.s->seq;
    Frame& f = *l.s->latest;
    std::string p;
    PutInt(p, f.width), PutInt(p, f.height), PutInt(p, f.rotation), PutInt(p, f.i420);
    p.append((const char*)f.data.data(), f.data.size());
    Write(kPicture, p);
  }
  FlushOut();
}

void Peer::SendChannels(const std::vector<DataChannel>& list) {
  std::string p;
  for (auto& c : list) {
    PutInt(p, c.id), PutInt(p, c.reliable), PutInt(p, (int32_t)c.label.size());
    p += c.label;
  }
  Write(kChannels, p);
}

void Peer::SendTracks() {
  bool audio = false, video = false;
  for (auto& l : locals) audio |= l.s->hasAudio, video |= l.s->hasVideo;
  Write(kTracks, std::string{(char)audio, (char)video});
}

void Peer::SetRemoteTracks(bool audio, bool video) {
  if (!audio && !video) {
    remote.reset();
  } else {
    if (!remote) remote = std::make_shared<Stream>();
    remote->hasAudio = audio;
    remote->hasVideo = video;
  }
}

// The a=send line of a description names what its side sends.
void Peer::SetRemoteTracks(const std::string& sdp) {
  size_t at = sdp.find("a=send:");
  std::string line = at == std::string::npos ? "" : sdp.substr(at, sdp.find('\r', at) - at);
  SetRemoteTracks(line.find(" audio") != std::string::npos, line.find(" video") != std::string::npos);
}

void Peer::Handle(uint8_t type, const std::string& p) {
  if (type == kChannels) {  // the other side's channels: known by id on both sides
    for (size_t at = 0; at + 12 <= p.size();) {
      DataChannel c{GetInt(p, at), "", GetInt(p, at + 4) != 0};
      size_t len = (size_t)GetInt(p, at + 8);
      c.label = p.substr(at + 12, len);
      at += 12 + len;
      auto it = std::find_if(channels.begin(), channels.end(),
                             [&](const DataChannel& d) { return d.id == c.id; });
      if (it == channels.end()) channels.push_back(c);
    }
    if (state == Connecting) state = Connected;
  } else if (type == kTracks && p.size() >= 2) {
    SetRemoteTracks(p[0] != 0, p[1] != 0);
  } else if (type == kData && p.size() >= 4) {
    received.emplace_back(GetInt(p, 0), std::vector<uint8_t>(p.begin() + 4, p.end()));
  } else if (type == kPicture && p.size() >= 16) {
    auto f = std::make_shared<Frame>();
    f->width = GetInt(p, 0), f->height = GetInt(p, 4), f->rotation = GetInt(p, 8);
    f->i420 = GetInt(p, 12) != 0;
    f->data.assign(p.begin() + 16, p.end());
    if (remote && f->width > 0 && f->height > 0 &&
        f->data.size() == f->ByteSize(f->i420 ? kI420 : kABGR))
      remote->Deliver(f);
  } else if (type == kClose) {
    Lost();
  }
}

void Peer::Close() {
  Write(kClose, "");
  Lost();
}

void Peer::Cleanup() {
  Close();
  locals.clear();
  channels.clear();
  received.clear();
  errors.clear();
  remote.reset();
  in.clear();
  out.clear();
}

int Peer::CreateDataChannel(const std::string& label, bool reliable) {
  int id = 0;
  for (auto& c : channels) id = std::max(id, c.id + 1);
  channels.push_back({id, label, reliable});
  if (Up()) SendChannels({channels.back()});
  return id;
}

int Peer::CountOpenChannels() const { return state == Connected ? (int)channels.size() : 0; }

std::string Peer::Label(int id) const {
  for (auto& c : channels)
    if (c.id == id) return c.label;
  return "";
}

bool Peer::Send(int id, const uint8_t* p, size_t n) {
  bool known = std::any_of(channels.begin(), channels.end(),
                           [&](const DataChannel& c) { return c.id == id; });
  if (state != Connected || !known) return false;
  std::string payload;
  PutInt(payload, id);
  payload.append((const char*)p, n);
  Write(kData, payload);
  return true;
}

void Peer::AddLocalStream(std::shared_ptr<Stream> s) {
  for (auto& l : locals)
    if (l.s == s) return;
  if (s) locals.push_back({s, 0});
  if (Up()) renegotiationNeeded = true;
}

void Peer::RemoveLocalStream(Stream* s) {
  locals.erase(std::remove_if(locals.begin(), locals.end(),
                              [&](const Local& l) { return l.s.get() == s; }),
               locals.end());
  if (Up()) renegotiationNeeded = true;
}

static std::string Escape(const std::string& s) {
  std::string o;
  for (char c : s) {
    if (c == '"' || c == '\\') o += '\\', o += c;
    else if (c == '\n') o += "\\n";
    else if (c == '\r') o += "\\r";
    else if (c == '\t') o += "\\t";
    else o += c;
  }
  return o;
}

std::string SessionToJson(const std::string& type, const std::string& sdp) {
  return "{\"type\":\"" + Escape(type) + "\",\"sdp\":\"" + Escape(sdp) + "\"}";
}

bool JsonField(const std::string& json, const std::string& key, std::string& value) {
  size_t at = json.find("\"" + key + "\"");
  if (at == std::string::npos) return false;
  at = json.find_first_not_of(" \t\r\n", at + key.size() + 2);
  if (at == std::string::npos || json[at] != ':') return false;
  at = json.find_first_not_of(" \t\r\n", at + 1);
  if (at == std::string::npos) return false;
  value.clear();
  if (json[at] != '"') {  // number, true, false, null
    size_t end = json.find_first_of(",} \t\r\n", at);
    value = json.substr(at, end == std::string::npos ? std::string::npos : end - at);
    return !value.empty();
  }
  for (size_t i = at + 1; i < json.size(); i++) {
    char c = json[i];
    if (c == '"') return true;
    if (c == '\\' && ++i < json.size()) {
      c = json[i];
      if (c == 'n') c = '\n';
      else if (c == 'r') c = '\r';
      else if (c == 't') c = '\t';
      else if (c == 'u' && i + 4 < json.size()) {
        c = (char)strtol(json.substr(i + 1, 4).c_str(), nullptr, 16);  // ASCII only
        i += 4;
      }
    }
    value += c;
  }
  return false;
}

}  // namespace wrap
