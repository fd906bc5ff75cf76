#!/usr/bin/env python3
"""Stand-in master FenlaRa (a server that cannot be had here): serves the UPS list that a master
FenlaRa gives its clients, over HTTPS on a loopback address with a new self-signed certificate.
The list is the file given, read again on every request (DataContract XML of UpsDeviceInformation).

    python3 stubs/master/master.py [--address 127.0.0.1] [--port 8443] [--file stubs/master/upses.xml]

The client then uses 127.0.0.1:8443 as the master computer.
"""
import argparse
import http.server
import os
import ssl
import subprocess
import tempfile


def main():
    parser = argparse.ArgumentParser(description="Stand-in master FenlaRa")
    parser.add_argument("--address", default="127.0.0.1")
    parser.add_argument("--port", type=int, default=8443)
    parser.add_argument("--file", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "upses.xml"))
    args = parser.parse_args()

    folder = tempfile.mkdtemp()
    certificate, key = os.path.join(folder, "cert.pem"), os.path.join(folder, "key.pem")
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-keyout", key, "-out", certificate,
                    "-days", "7", "-subj", "/CN=" + args.address], check=True, capture_output=True)

    class UpsListHandler(http.server.BaseHTTPRequestHandler):
        def do_GET(self):
            if self.path != "/FenlaRa/UpsList":
                self.send_error(404)
                return
            with open(args.file, "rb") as upses:
                body = upses.read()
            self.send_response(200)
            self.send_header("Content-Type", "application/xml")
            self.send_header("Content-Length", str(len(body)))
            self.end_headers()
            self.wfile.write(body)

    server = http.server.ThreadingHTTPServer((args.address, args.port), UpsListHandler)
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(certificate, key)
    server.socket = context.wrap_socket(server.socket, server_side=True)
    print(f"Master FenlaRa stand-in on https://{args.address}:{args.port}/FenlaRa/UpsList", flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
