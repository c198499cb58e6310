#!/usr/bin/env python3
"""Stand-in for the call-centre (CTI) server, which can't be had here.

It takes the call monitor's sign-in and sends it real-time messages of the work group:
the calls waiting in the queue and the agents in each state, counted from a states file
that it watches. Each line of that file is "queue N" (calls waiting) or "AGENT STATE",
STATE being ready, busy, notready or loggedout; lines starting with # are ignored.

A monitor sends lines: SIGNIN agent password (answered OK), START, UPDATE, SIGNOUT. After
START it gets a message at once, on each UPDATE, and whenever the counts change:
    RTM callsinq=N ready=N busy=N notready=N login=N

    cti_server.py --port 9200 --states stubs/cti/states.txt
"""
import argparse
import os
import socketserver
import threading
import time

STATES_FILE = None
MONITORS = set()
LOCK = threading.Lock()


def counts():
    """The message of the states file as it is now."""
    states, queue = [], 0
    with open(STATES_FILE, encoding="utf-8") as f:
        for line in f:
            words = line.split()
            if not words or words[0].startswith("#"):
                continue
            if words[0] == "queue":
                queue = int(words[1])
            else:
                states.append(words[1])
    ready, busy, notready = states.count("ready"), states.count("busy"), states.count("notready")
    return "RTM callsinq=%d ready=%d busy=%d notready=%d login=%d" % (
        queue, ready, busy, notready, ready + busy + notready)


class Monitor(socketserver.StreamRequestHandler):
    def send(self, line):
        self.wfile.write((line + "\n").encode("utf-8"))
        self.wfile.flush()

    def handle(self):
        agent = None
        try:
            for raw in self.rfile:
                words = raw.decode("utf-8").split()
                if not words:
                    continue
                command = words[0]
                if command == "SIGNIN" and len(words) == 3:
                    agent = words[1]
                    print("signed in: %s" % agent, flush=True)
                    self.send("OK")
                elif agent is None:
                    self.send("ERR not signed in")
                elif command == "START":
                    with LOCK:
                        MONITORS.add(self)
                        self.send(counts())
                elif command == "UPDATE":
                    with LOCK:
                        self.send(counts())
                elif command == "SIGNOUT":
                    print("signed out: %s" % agent, flush=True)
                    return
        except (ConnectionError, OSError):
            pass
        finally:
            with LOCK:
                MONITORS.discard(self)


def watch():
    """Sends a message to every started monitor whenever the counts change."""
    last_time, last = None, None
    while True:
        time.sleep(0.2)
        try:
            changed = os.stat(STATES_FILE).st_mtime_ns
            if changed == last_time:
                continue
            last_time = changed
            message = counts()
        except (OSError, ValueError, IndexError):
            continue
        if message != last:
            last = message
            with LOCK:
                for monitor in list(MONITORS):
                    try:
                        monitor.send(message)
                    except OSError:
                        MONITORS.discard(monitor)


class Server(socketserver.ThreadingTCPServer):
    daemon_threads = True
    allow_reuse_address = True


def main():
    global STATES_FILE
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=9200)
    parser.add_argument("--states", required=True)
    args = parser.parse_args()
    STATES_FILE = args.states
    threading.Thread(target=watch, daemon=True).start()
    server = Server(("127.0.0.1", args.port), Monitor)
    print("call-centre server stand-in listening on 127.0.0.1:%d" % args.port, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
