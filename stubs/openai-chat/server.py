#!/usr/bin/env python3
"""Stand-in for the OpenAI chat-completions service, which can't be reached here.

POST /v1/chat/completions with the body JobSearchAppService.GenerateFeedback sends. The user message is
a JSON object with "cv" and "jobDescription"; the answer is a chat completion whose message content is
the JSON GenerateFeedback asks for, computed from them:
  MatchjobPercentage: the share (0-100) of the job description's distinct words of three letters or
                      more that the CV contains as whole words;
  SmurmyCV:           the CV's first lines.
Usage: server.py [port] (default 8085), listening on 127.0.0.1.
"""
import json
import re
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


def feedback(cv, job_description):
    words = {re.sub(r"[^a-z0-9#+\-.]", "", w.lower()) for w in re.split(r"[\s,.;]+", job_description)}
    words = {w for w in words if len(w) > 2}
    found = [w for w in words if re.search(r"\b" + re.escape(w) + r"\b", cv, re.IGNORECASE)]
    share = round(100.0 * len(found) / len(words), 2) if words else 0
    lines = [line.strip() for line in cv.splitlines() if line.strip()]
    return {"MatchjobPercentage": share, "SmurmyCV": "\n".join(lines[:5])[:400]}


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        if self.path != "/v1/chat/completions":
            self.send_error(404)
            return
        body = json.loads(self.read_body())
        user = next(m for m in body["messages"] if m["role"] == "user")
        data = json.loads(user["content"])
        answer = {
            "id": "chatcmpl-stand-in",
            "object": "chat.completion",
            "model": body.get("model"),
            "choices": [{"index": 0, "finish_reason": "stop",
                         "message": {"role": "assistant", "content": json.dumps(feedback(data["cv"], data["jobDescription"]))}}],
        }
        payload = json.dumps(answer).encode()
        self.send_response(200)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(payload)))
        self.end_headers()
        self.wfile.write(payload)

    def read_body(self):
        if self.headers.get("Transfer-Encoding", "").lower() != "chunked":
            return self.rfile.read(int(self.headers.get("Content-Length", 0)))
        data = b""
        while True:
            size = int(self.rfile.readline().split(b";")[0], 16)
            data += self.rfile.read(size)
            self.rfile.readline()
            if size == 0:
                return data

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8085), Handler).serve_forever()
