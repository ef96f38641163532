#!/usr/bin/env python3
"""Control command for winstub (stubs/winstub), the stand-in for the Windows DLLs, the simulated devices and
MAME's output notifier. Sends its arguments as one command, or each line of stdin, to the control socket
(WINSTUB_SOCKET, default $HOME/winstub.sock) and prints each reply ("ok ..." or "err ..."; exit code 1 on err).
Commands (G = gun number as "plug" replied, guns from WINSTUB_GUNS are 1, 2, ... in order; N = pad 1-4):
  plug P [af1]              a new gun as player P (with an Aim-Force One board), or plug back player P's gun -> ok G
  unplug G                  unplug gun G and its board
  aim G X Y | aim G off     aim at X,Y (0-65535 over the screen) or off screen: the gun's mouse (raw input) or,
                            with joystick tracking set in its settings, its joystick axes follow
  press G B | release G B   B = trigger|small|large|pedal; does what the gun's settings map it to on or off
                            screen (0x98-0x9A mouse left/right/middle, 0x90-0x97 joystick buttons 1-8, 0x8F nothing)
  key K [down|up]           key A-Z, 0-9, ENTER, SPACE, ESCAPE, TAB, BACK, LSHIFT, LCONTROL, UP, DOWN, LEFT,
                            RIGHT or a virtual-key number: down and up, or only one of them
  pad N plug|unplug         pad N press|release B (a b x y lb rb back start lthumb rthumb up down left right)
  pad N axis lx|ly|rx|ry|lt|rt V        pad N state (-> connected, buttons, axes, rumble motors)
  mame start ROM | mame out NAME VALUE | mame stop   a MAME game starting, changing an output, stopping
  state G                   what gun G holds and received: player, board_player, plugged, board, eeprom (40
                            bytes hex), board_eeprom (20), recoil (0x5C pulses), board_recoil (reports on the
                            board's recoil interface) and the last one, rumbles and the last, offscreen_out,
                            calibrating, buttons"""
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
