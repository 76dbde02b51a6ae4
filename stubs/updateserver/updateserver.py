#!/usr/bin/env python3
# Stand-in for the update server http://updates.example/, which cannot be had here: a static file server on 127.0.0.1
# for a folder of update content. Clients reach it as their HTTP proxy (http_proxy=http://127.0.0.1:<port>), so a
# proxy-form request "GET http://updates.example/software/..." is answered from <folder>/software/... by its path.
# Usage: updateserver.py <folder> [port]; port 0 (the default) takes a free port. Prints the port, then serves.
import functools, http.server, sys, urllib.parse

class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return super().translate_path(urllib.parse.urlsplit(path).path)

server = http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 0),
                                         functools.partial(Handler, directory=sys.argv[1]))
print(server.server_address[1], flush=True)
server.serve_forever()
