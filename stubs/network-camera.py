#!/usr/bin/env python3
"""Stand-in for a network PTZ camera (a device) for AlderelPTZNetwork.

Usage: python3 stubs/network-camera.py [port]      (default port 8080, listens on 127.0.0.1 only)

One HTTP server plays two cameras, each with its own state:

Canon WebView camera (paths under /-wvhttp-01-/, replies are "key:=value" lines):
  open.cgi              opens a session, replies "s:=<id>"
  info.cgi?s=           replies the speed limits (pan/tilt/zoom.speed.min/max) and position ranges
  claim.cgi?s=          gives the session control of the camera; yield.cgi?s= takes it back
  close.cgi?s=          ends the session
  control.cgi?s=&...    needs the session holding control (else 403). Keys:
                          pan=left|right|stop|<n> with pan.speed.dir=<speed>
                          tilt=up|down|stop|<n> with tilt.speed.dir=<speed>
                          zoom=tele|wide|stop|<n> with zoom.speed.dir=<speed>
                          focus=auto|manual|near|far|stop
                        and replies the current pan, tilt and zoom
  GetCameraInfo         no session needed; replies pan_current_value=, tilt_current_value=,
                        zoom_current_value= lines
  Pan and tilt are in 1/100 degree (pan -17000..17000, tilt -9000..3000), zoom is the view
  angle in 1/100 degree (340 tele .. 4100 wide, so "tele" lowers it). A speed n moves n degrees
  per second.

Panasonic AW camera (/cgi-bin/aw_ptz?cmd=%23<command>&res=1, plain replies):
  #Zxx    zoom speed: 50 stop, below 50 wide (position falls), above 50 tele; reply zSxx
  #Fxx    focus speed: 50 stop, below 50 near, above 50 far; reply fSxx
  #D1x    focus mode: 1 auto, 0 manual; reply d1x
  #PTSxxyy pan/tilt speed: 50 stop; pan below 50 left (falls), tilt below 50 down (falls);
          reply pTSxxyy
  #APC    query, reply aPC<pan 4 hex><tilt 4 hex>; #APCxxxxyyyy sets pan/tilt, same reply
  #AXZxxx sets zoom (hex); reply axzxxx
  #GZ     query, reply gz<zoom 3 hex>
  Pan and tilt run 0000..FFFF (start 8000), zoom 555..FFF (start AAA). A speed code c moves
  pan/tilt (c - 50) * 100 and zoom (c - 50) * 20 steps per second. Unknown commands reply
  eR1:<command>, values out of range eR3:<command>.

Motion model (both cameras): a move command sets a velocity and the position advances with
the time that passes, checked on every request and held at the range ends; a stop command or
an absolute set ends the motion, and an absolute set puts the position exactly where asked.

Basic-auth credentials are accepted whatever they are, and no request is ever challenged.
Each request line is logged to stdout with the camera's state after it.

Not done: images or video, presets kept inside the camera, iris/gain/other settings, the rest
of either protocol's commands, a real lens or mechanics (no acceleration, no focus position).
"""
import sys
import threading
import time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs


class Axis:
    """One moving axis: position, velocity in units per second, and its range."""

    def __init__(self, position, low, high):
        self.position = float(position)
        self.low = low
        self.high = high
        self.velocity = 0.0

    def advance(self, seconds):
        self.position = min(self.high, max(self.low, self.position + self.velocity * seconds))

    def move(self, velocity):
        self.velocity = float(velocity)

    def set(self, position):
        if not self.low <= position <= self.high:
            raise ValueError(position)
        self.velocity = 0.0
        self.position = float(position)

    def value(self):
        return int(round(self.position))


class Camera:
    """Pan, tilt and zoom axes advanced on each request from the time since the last one."""

    def __init__(self, pan, tilt, zoom):
        self.pan, self.tilt, self.zoom = pan, tilt, zoom
        self.focus = "auto"
        self.last = time.monotonic()

    def advance(self):
        now = time.monotonic()
        for axis in (self.pan, self.tilt, self.zoom):
            axis.advance(now - self.last)
        self.last = now


class Canon(Camera):
    SPEEDS = {"pan": (1, 100), "tilt": (1, 100), "zoom": (1, 20)}

    def __init__(self):
        super().__init__(Axis(0, -17000, 17000), Axis(0, -9000, 3000), Axis(4100, 340, 4100))
        self.sessions = set()
        self.controller = None
        self.next_id = 1

    def handle(self, name, query):
        """Returns (status, reply text) for one request under /-wvhttp-01-/."""
        session = query.get("s", [None])[0]
        if name == "open.cgi":
            session = "%08X" % (0x1000 + self.next_id)
            self.next_id += 1
            self.sessions.add(session)
            return 200, "s:=%s\n" % session
        if name == "GetCameraInfo":
            return 200, "pan_current_value=%d\ntilt_current_value=%d\nzoom_current_value=%d\n" % (
                self.pan.value(), self.tilt.value(), self.zoom.value())
        if session not in self.sessions:
            return 403, "unknown session\n"
        if name == "info.cgi":
            lines = ["%s.speed.min:=%d\n%s.speed.max:=%d" % (k, lo, k, hi) for k, (lo, hi) in self.SPEEDS.items()]
            lines += ["%s.min:=%d\n%s.max:=%d" % (k, a.low, k, a.high)
                      for k, a in (("pan", self.pan), ("tilt", self.tilt), ("zoom", self.zoom))]
            return 200, "\n".join(lines) + "\n"
        if name == "claim.cgi":
            self.controller = session
            return 200, "s.control:=granted\n"
        if name == "yield.cgi":
            if self.controller == session:
                self.controller = None
            return 200, "s.control:=yielded\n"
        if name == "close.cgi":
            self.sessions.discard(session)
            if self.controller == session:
                self.controller = None
            return 200, "s:=closed\n"
        if name == "control.cgi":
            if self.controller != session:
                return 403, "session does not hold control\n"
            return self.control(query)
        return 404, "unknown request\n"

    def control(self, query):
        moves = {"pan": (self.pan, "left", "right"), "tilt": (self.tilt, "down", "up"),
                 "zoom": (self.zoom, "tele", "wide")}
        try:
            for key, (axis, lower, higher) in moves.items():
                if key not in query:
                    continue
                value = query[key][0]
                speed = int(query.get(key + ".speed.dir", ["0"])[0]) * 100
                if value == "stop":
                    axis.move(0)
                elif value == lower:
                    axis.move(-speed)
                elif value == higher:
                    axis.move(speed)
                else:
                    axis.set(int(value))
            if "focus" in query:
                if query["focus"][0] not in ("auto", "manual", "near", "far", "stop"):
                    raise ValueError(query["focus"][0])
                self.focus = query["focus"][0]
        except ValueError:
            return 400, "bad value\n"
        return 200, "pan:=%d\ntilt:=%d\nzoom:=%d\n" % (self.pan.value(), self.tilt.value(), self.zoom.value())

    def state(self):
        return "canon pan=%d tilt=%d zoom=%d focus=%s" % (
            self.pan.value(), self.tilt.value(), self.zoom.value(), self.focus)


class Panasonic(Camera):
    def __init__(self):
        super().__init__(Axis(0x8000, 0, 0xFFFF), Axis(0x8000, 0, 0xFFFF), Axis(0xAAA, 0x555, 0xFFF))

    def handle(self, command):
        """Returns the reply text for one #command (the leading # already removed)."""
        try:
            if command.startswith("PTS") and len(command) == 7:
                self.pan.move((self.code(command[3:5])) * 100)
                self.tilt.move((self.code(command[5:7])) * 100)
                return "pTS" + command[3:]
            if command.startswith("Z") and len(command) == 3:
                self.zoom.move(self.code(command[1:]) * 20)
                return "zS" + command[1:]
            if command.startswith("F") and len(command) == 3:
                step = self.code(command[1:])
                self.focus = "stop" if step == 0 else ("near" if step < 0 else "far")
                return "fS" + command[1:]
            if command in ("D10", "D11"):
                self.focus = "auto" if command == "D11" else "manual"
                return "d1" + command[2]
            if command == "APC":
                return "aPC%04X%04X" % (self.pan.value(), self.tilt.value())
            if command.startswith("APC") and len(command) == 11:
                self.pan.set(int(command[3:7], 16))
                self.tilt.set(int(command[7:11], 16))
                return "aPC" + command[3:]
            if command.startswith("AXZ") and len(command) == 6:
                self.zoom.set(int(command[3:], 16))
                return "axz" + command[3:]
            if command == "GZ":
                return "gz%03X" % self.zoom.value()
        except ValueError:
            return "eR3:" + command
        return "eR1:" + command

    @staticmethod
    def code(text):
        """A two-digit speed code 01..99 as a signed step from the stop code 50."""
        value = int(text)
        if not 1 <= value <= 99:
            raise ValueError(text)
        return value - 50

    def state(self):
        return "panasonic pan=%04X tilt=%04X zoom=%03X focus=%s" % (
            self.pan.value(), self.tilt.value(), self.zoom.value(), self.focus)


CANON = Canon()
PANASONIC = Panasonic()
LOCK = threading.Lock()


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = parse_qs(url.query)
        with LOCK:
            if url.path.startswith("/-wvhttp-01-/"):
                CANON.advance()
                status, text = CANON.handle(url.path[len("/-wvhttp-01-/"):], query)
                state = CANON.state()
            elif url.path == "/cgi-bin/aw_ptz" and query.get("cmd", [""])[0].startswith("#"):
                PANASONIC.advance()
                status, text = 200, PANASONIC.handle(query["cmd"][0][1:])
                state = PANASONIC.state()
            else:
                status, text, state = 404, "unknown request\n", "-"
        body = text.encode("ascii")
        self.send_response(status)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)
        print("%s -> %d %s | %s" % (self.requestline, status, text.strip().replace("\n", " "), state), flush=True)

    def log_message(self, format, *args):
        pass


def main():
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
    server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    print("network camera stand-in on http://127.0.0.1:%d (Canon and Panasonic)" % port, flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
