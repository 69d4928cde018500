#!/usr/bin/env bash
# Stand-ins for the shop's devices and web services on this machine; all under /tmp/ixvotra-devices:
#  - receipt and label printer: the CUPS queue IxvotraPDF (Debian's cups + printer-driver-cups-pdf); every job
#    becomes a PDF in printer/;
#  - customer display on a serial port: a pseudo-terminal by socat, named /dev/ttyUSB9 so that Mono's
#    SerialPort.GetPortNames lists it; what reaches it is appended to display.log. Mono 6.8 cannot open a
#    pseudo-terminal as a serial port (its DTR/RTS call fails, mono/mono#21203), so the program runs with
#    MONO_CONFIG=mono.config, the system config plus one entry that turns that call into a no-op;
#  - cash drawer: the file drawer receives the kick bytes (setting qx_port); with a directory argument, LPT1 in
#    that directory (the program's working directory) links to it, for the LPT1..3 choices of the settings window;
#  - web services: stubs/WebServices on 127.0.0.1:$WEB_PORT (default 8790) if built, reached with http_proxy.
# Usage: start-devices.sh [program working directory]   |   start-devices.sh stop
# Starts only what is not running yet, then prints the settings and environment to use.
set -u
dir=/tmp/ixvotra-devices
port_link=/dev/ttyUSB9
queue=IxvotraPDF
web_port=${WEB_PORT:-8790}
here=$(cd "$(dirname "$0")" && pwd)
running() { [ -f "$1" ] && kill -0 "$(cat "$1")" 2>/dev/null; }

if [ "${1:-}" = stop ]; then
  for p in display web; do running "$dir/$p.pid" && kill "$(cat "$dir/$p.pid")"; rm -f "$dir/$p.pid"; done
  exit 0
fi
mkdir -p "$dir/printer"

# printer
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
  mkdir -p /run/cups
  cupsd </dev/null >/dev/null 2>&1
  for i in $(seq 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.1; done
fi
printf 'Out %s\nAnonDirName %s\nGrp lpadmin\nUserUMask 0022\n' "$dir/printer" "$dir/printer" > /etc/cups/cups-pdf-ixvotra.conf
if ! lpstat -p "$queue" >/dev/null 2>&1; then
  lpadmin -p "$queue" -v cups-pdf:/ixvotra -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null || echo "lpadmin failed" >&2
  lpadmin -d "$queue"
fi

# customer display
if ! running "$dir/display.pid"; then
  setsid socat -u pty,raw,echo=0,link=$port_link "OPEN:$dir/display.log,creat,append" </dev/null >>"$dir/socat.log" 2>&1 &
  echo $! > "$dir/display.pid"
  for i in $(seq 50); do [ -e $port_link ] && break; sleep 0.1; done
fi
sed 's#</configuration>#<dllmap dll="MonoPosixHelper"><dllentry dll="libMonoPosixHelper.so" name="set_signal" target="getpid"/></dllmap>\n</configuration>#' /etc/mono/config > "$dir/mono.config"

# cash drawer
[ -f "$dir/drawer" ] || : > "$dir/drawer"
[ -n "${1:-}" ] && ln -sfn "$dir/drawer" "$1/LPT1"

# web services
web=$(ls "$here"/../WebServices/bin/Debug/net48/webservices-standin.exe 2>/dev/null)
if [ -n "$web" ] && ! running "$dir/web.pid"; then
  setsid mono "$web" "$web_port" </dev/null >>"$dir/web.log" 2>&1 &
  echo $! > "$dir/web.pid"
fi

echo "print_name=$queue   (receipts and labels; PDFs in $dir/printer)"
echo "gx_port=$port_link   gx_enabled=是   (display output in $dir/display.log)"
echo "qx_port=$dir/drawer   qx_enabled=是   (or LPT1 in the program's working directory)"
echo "export MONO_CONFIG=$dir/mono.config"
[ -n "$web" ] && echo "export http_proxy=http://127.0.0.1:$web_port   (requests in $dir/web.log)"
exit 0
