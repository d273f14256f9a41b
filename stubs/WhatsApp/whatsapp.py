#!/usr/bin/env python3
# Stand-in for the WhatsApp Cloud API (Graph API /messages), for runs here: serves on 127.0.0.1,
# stores each message posted to .../<phone number id>/messages as a JSON file in the folder given
# (the request body plus path and Authorization), and answers as the API does with the message id
# and status. Usage: python3 whatsapp.py --port P --dir DIR
import argparse, json, os, time
from http.server import BaseHTTPRequestHandler, HTTPServer

class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        if not self.path.endswith("/messages"):
            return self.answer(404, {"error": {"message": "Unknown path " + self.path}})
        msg = json.loads(body or b"{}")
        mid = "wamid.%d" % time.time_ns()
        with open(os.path.join(args.dir, mid + ".json"), "w") as f:
            json.dump({"path": self.path, "authorization": self.headers.get("Authorization"), "message": msg}, f, indent=1)
        self.answer(200, {"messaging_product": "whatsapp", "contacts": [{"input": msg.get("to"), "wa_id": msg.get("to")}],
                          "messages": [{"id": mid, "message_status": "accepted"}]})

    def answer(self, code, obj):
        data = json.dumps(obj).encode()
        self.send_response(code)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

ap = argparse.ArgumentParser()
ap.add_argument("--port", type=int, default=8025)
ap.add_argument("--dir", default="whatsapp-messages")
args = ap.parse_args()
os.makedirs(args.dir, exist_ok=True)
server = HTTPServer(("127.0.0.1", args.port), Handler)
print("listening on 127.0.0.1:%d" % args.port, flush=True)
server.serve_forever()
