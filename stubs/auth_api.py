"""Stand-in for the real sign-in API server, for tests and local runs only.

Serves POST .../auth/register and POST .../auth/login on 127.0.0.1 at the port given as its
argument, keeping users in memory (lost when it stops) with the SHA-256 of their passwords.
Answers use the property names of the program's ApiResponse and User.
"""
import hashlib
import json
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

users = []


def sha256(text):
    return hashlib.sha256(text.encode("utf-8")).hexdigest()


def public(user):
    return {"Username": user["Username"], "Email": user["Email"]}


def register(body):
    username, email, password = (str(body.get(k) or "").strip() for k in ("Username", "Email", "Password"))
    if not (username and email and password):
        return False, "Username, email and password are all required.", None
    for user in users:
        if user["Username"].lower() == username.lower():
            return False, "That username is already taken.", None
        if user["Email"].lower() == email.lower():
            return False, "That email is already registered.", None
    user = {"Username": username, "Email": email, "PasswordHash": sha256(password)}
    users.append(user)
    return True, "Account created.", public(user)


def login(body):
    name = str(body.get("UsernameOrEmail") or "").strip().lower()
    for user in users:
        if name in (user["Username"].lower(), user["Email"].lower()):
            if user["PasswordHash"] == sha256(str(body.get("Password") or "")):
                return True, "Welcome back, " + user["Username"] + ".", public(user)
            break
    return False, "Wrong username, email or password.", None


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        routes = {"auth/register": register, "auth/login": login}
        route = next((r for r in routes if self.path.rstrip("/").endswith("/" + r)), None)
        body = json.loads(self.rfile.read(int(self.headers.get("Content-Length") or 0)) or b"{}")
        status = 200 if route else 404
        success, message, data = routes[route](body) if route else (False, "Not found.", None)
        answer = json.dumps({"Success": success, "Message": message, "Data": data}).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(answer)))
        self.end_headers()
        self.wfile.write(answer)


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
