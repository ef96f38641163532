#!/bin/sh
# Start command on the stand-ins: builds libwinstub.so (stubs/winstub: the Windows DLLs, the simulated
# devices and MAME's output notifier), puts it and the exe config with its dllmaps next to the exe, and
# runs the program under Mono with one simulated gun as Player 1, in a run folder of its own.
#   stubs/run.sh [program args]      start (exe dir: EXE_DIR, default src/bin/Debug/net48)
#   stubs/run.sh --prepare DIR       only build and put the library and the config into DIR (tests, CI),
#                                    and set up RUN_DIR if given
# Environment: RUN_DIR (HOME and registry of the run, default EXE_DIR/run), WINSTUB_GUNS (default "1";
# e.g. "1:af1,2" adds an Aim-Force One board to player 1 and a gun as player 2), WINSTUB_PADS (default 1),
# WINSTUB_SOCKET (control socket, default RUN_DIR/winstub.sock; talk to it with stubs/wsctl.py).
set -e
stubs=$(cd "$(dirname "$0")" && pwd)
exe=BranoLix_v2_Pro_Utility.exe
make -s -C "$stubs/winstub" libwinstub.so

prepare() {
    # a new file renamed into place: a running program keeps the library it has mapped
    cp "$stubs/winstub/libwinstub.so" "$1/libwinstub.so.new"
    mv "$1/libwinstub.so.new" "$1/libwinstub.so"
    if [ -f "$1/$exe.config" ] && ! grep -q dllmap "$1/$exe.config"; then
        # the build wrote a config of its own: add the dllmaps to it
        awk -v ours="$stubs/$exe.config" 'BEGIN { while ((getline l < ours) > 0) if (l ~ /dllmap/) m = m l "\n" }
            /<\/configuration>/ { printf "%s", m } { print }' "$1/$exe.config" > "$1/$exe.config.new"
        mv "$1/$exe.config.new" "$1/$exe.config"
    elif [ ! -f "$1/$exe.config" ]; then
        cp "$stubs/$exe.config" "$1/"
    fi
}

# the run folder: its registry with the Run key Windows always has, and the device descriptions Windows keeps
# for the simulated mouse and keyboard (the guns are named by the program)
setup() {
    run=$1
    mkdir -p "$run/registry" "$run/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"
    for dev in "vid_046d&pid_c077&mi_00:HID-compliant mouse" "vid_046d&pid_c31c&mi_00:HID Keyboard Device"; do
        key="$run/registry/LocalMachine/system/currentcontrolset/enum/hid/${dev%%:*}/7&1a2b3c4d&0&0000"
        mkdir -p "$key"
        printf '<values>\n<value name="DeviceDesc"\ntype="string">%s</value>\n</values>\n' "${dev#*:}" > "$key/values.xml"
    done
}

if [ "$1" = "--prepare" ]; then
    prepare "$2"
    [ -z "$RUN_DIR" ] || setup "$RUN_DIR"
    exit 0
fi
exedir=$(cd "${EXE_DIR:-$stubs/../src/bin/Debug/net48}" && pwd)
prepare "$exedir"
run=${RUN_DIR:-$exedir/run}
setup "$run"
export MONO_IOMAP=all HOME="$run" MONO_REGISTRY_PATH="$run/registry"
export WINSTUB_GUNS="${WINSTUB_GUNS-1}" WINSTUB_SOCKET="${WINSTUB_SOCKET:-$run/winstub.sock}"
cd "$exedir"
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a mono "$exe" "$@"
fi
exec mono "$exe" "$@"
