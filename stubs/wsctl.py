#!/usr/bin/env python3
"""Control command for winstub, the stand-in for the Windows DLLs, the devices and MAME's output notifier
(stubs/winstub). Sends one command (its arguments) or one per line of stdin to the control socket
(WINSTUB_SOCKET, default $HOME/winstub.sock) and prints each reply. Commands: see stubs/winstub/README."""
import os, socket, sys

path = os.environ.get("WINSTUB_SOCKET") or os.path.join(os.environ.get("HOME", "/tmp"), "winstub.sock")
lines = [" ".join(sys.argv[1:])] if len(sys.argv) > 1 else [l.strip() for l in sys.stdin if l.strip()]
s = socket.socket(socket.AF_UNIX, socket.SOCK_STREAM)
s.connect(path)
f = s.makefile("rw")
failed = False
for line in lines:
    f.write(line + "\n")
    f.flush()
    reply = f.readline().strip()
    print(reply)
    failed = failed or not reply.startswith("ok")
sys.exit(1 if failed else 0)
