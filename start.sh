#!/usr/bin/env bash
# Starts Fenlevio as its users start it, on this machine: builds what is missing, writes the registry
# settings that point the program at 127.0.0.1, starts the SQL Server stand-in (for sqlite, the online
# server) and the config host stand-in on the proxy port 18089 that Fenlevio.exe.config names (for sqlite the
# config host and the update server, else the update server alone) and runs the program under Mono (under Xvfb
# when no display is set). The stand-ins stop when the program exits.
#   bash start.sh            the SQL Server business type (Comptype Retailer)
#   bash start.sh sqlite     the SQLite business type (Comptype GarmentOnline, file Fenlevio.qb)
# Settings: FENLEVIO_PORT (14330), FENLEVIO_DATA (~/fenlevio-sql), FENLEVIO_DB (Fins).
set -euo pipefail
cd "$(dirname "$0")"

mode="${1:-sqlserver}"
port="${FENLEVIO_PORT:-14330}"
data="${FENLEVIO_DATA:-$HOME/fenlevio-sql}"
db="${FENLEVIO_DB:-Fins}"
bin="bin${BUILD_SLOT:+.$BUILD_SLOT}/Debug/net48"   # BUILD_SLOT as in Directory.Build.props
exe="Fenlevio/$bin/Fenlevio.exe"
sql="stubs/SqlServer/$bin/SqlServer.exe"
confighost="stubs/ConfigHost/$bin/ConfigHost.exe"

dotnet build -nologo -v q Fenlevio/Fenlevio.csproj >/dev/null
dotnet build -nologo -v q stubs/SqlServer/SqlServer.csproj >/dev/null

# The program's settings (GlobalClass.GetSetting) live in the registry: under Mono, files below
# ~/.mono/registry. Program.CreateFolder also needs the Windows key Control Panel\International.
reg="$HOME/.mono/registry/CurrentUser"
setting() {  # setting <key folder> <name> <value>
  mkdir -p "$reg/$1"
  local file="$reg/$1/values.xml" tmp
  tmp=$(mktemp)
  { echo "<values>"
    # Mono writes each value over two lines: join them, then keep the values of other names.
    [ -f "$file" ] && tr '\n' ' ' < "$file" | sed 's#</value>#</value>\n#g' | grep -o '<value .*</value>' | grep -v "name=\"$2\"" || true
    echo "<value name=\"$2\" type=\"string\">$3</value>"
    echo "</values>"; } > "$tmp"
  mv "$tmp" "$file"
}
[ -f "$reg/control panel/international/values.xml" ] || setting "control panel/international" sShortDate "dd/MM/yyyy"
section="software/fenlevio/fenlevio/0.0.0.0/section"
setting "$section" Network client
setting "$section" SrvName "127.0.0.1,$port"
setting "$section" DBName "$db"
setting "$section" SrvUsrName sa
setting "$section" SrvUsrPwd sa
setting "$section" MySqlServer 127.0.0.1   # GlobalClass.conMySql: the online MySQL server the code names

export MONO_IOMAP=all
export MONO_WINFORMS_XIM_STYLE=disabled   # as in .ci/run: Mono's X input method can crash where forms run on several threads
run() { if [ -n "${DISPLAY:-}" ]; then mono "$exe"; else xvfb-run -a mono "$exe"; fi; }

mkdir -p "$data"
mono "$sql" --port "$port" --data "$data" &
server=$!
trap 'kill $server 2>/dev/null || true' EXIT
for _ in $(seq 50); do (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break; sleep 0.2; done

dotnet build -nologo -v q stubs/ConfigHost/ConfigHost.csproj >/dev/null
if [ "$mode" = sqlite ]; then
  # The online server's database (finsdb) is in the same stand-in; the config host hands out its address.
  setting "$section" Comptype GarmentOnline
  mono "$confighost" --fenlevio "$exe" --sql "127.0.0.1,$port" &
else
  setting "$section" Comptype Retailer
  mono "$confighost" &   # the maker's update server alone (Update Reports)
fi
host=$!
trap 'kill $server $host 2>/dev/null || true' EXIT
for _ in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/18089) 2>/dev/null && break; sleep 0.2; done
run
