#!/usr/bin/env bash
# ./run.sh test              builds everything and runs the tests
# ./run.sh sms               starts SmsAlarmSetting with the DTU stand-in (stubs/dtu.py)
# ./run.sh xl60 [ARGS...]    starts XL60_Slave_Debug with the module stand-in (stubs/xl60_slave.py ARGS)
set -e
cd "$(dirname "$0")"
top=$PWD

if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a -s "-screen 0 1600x1000x24" "$0" "$@"
fi

dotnet build SerialTools.sln -nologo -v q
mkdir -p stubs/bin
gcc -shared -fPIC -O2 -o stubs/bin/serial_pty.so stubs/serial_pty.c -ldl
gcc -shared -fPIC -O2 -o stubs/bin/libkernel32.so stubs/kernel32.c
export LD_PRELOAD=$top/stubs/bin/serial_pty.so LD_LIBRARY_PATH=$top/stubs/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}
# the code page (Encoding.Default) holds Chinese text, as on a Chinese Windows; under LANG=C it is ASCII
export LC_ALL=C.UTF-8

run() { # run DEVICE-SCRIPT PORT PROGRAM.exe [DEVICE ARGS...]
    local script=$1 port=$2 exe=$3
    shift 3
    python3 "stubs/$script" "$port" "$@" &
    local device=$!
    sleep 1
    echo "device on $port: type it into the program's port box"
    mono stubs/SerialEvents/bin/Debug/net48/SerialEvents.exe "$exe" || true
    kill -INT $device 2>/dev/null || true
}

case "$1" in
    test) dotnet test tests/Tests.csproj --no-build ;;
    sms) run dtu.py /tmp/dtu-tty 001_SmsAlarmSetting/src/bin/Debug/net48/SmsAlarmSetting.exe ;;
    xl60) shift; run xl60_slave.py /tmp/xl60-tty 002_XL60SlaveDebug/src/bin/Debug/net48/XL60_Slave_Debug.exe "$@" ;;
    *) echo "usage: $0 test | sms | xl60 [--type N] [inputs...]"; exit 2 ;;
esac
