#!/bin/bash
# Start script for the security-setup program (NETSecurity) with its stand-ins. It stands in for
# the viewer's installation and the operating system's settings: a private Mono configuration
# (MONO_CFG_DIR, a copy of /etc/mono) holding HKLM\Software\SYTARO\IVSPro with the proxy pointing at
# the stand-in planroom list server, fresh code-access-security policy files that Mono can save, and a
# private HOME holding HKCU\...\Internet Settings (ProxyEnable 0). It then starts the stand-in server
# (stubs/PlanroomServer) on 127.0.0.1 and runs the program under Mono. /etc/mono and your home stay untouched.
#
#   stubs/run-netsecurity.sh                 build if needed, lay the configuration, start server and program
#   stubs/run-netsecurity.sh --prepare DIR   only lay the private configuration in DIR (used by the tests)
# Environment: NETSECURITY_STATE (the private folder, default /tmp/netsecurity-$UID), PLANROOM_PORT (8731).
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
PORT=${PLANROOM_PORT:-8731}

# a policy level with no PrintingPermission: All_Code (Nothing) and My_Computer_Zone (FullTrust)
policy() {
	cat <<'XML'
<configuration>
 <mscorlib>
  <security>
   <policy>
    <PolicyLevel version="1">
     <NamedPermissionSets>
      <PermissionSet class="System.Security.NamedPermissionSet" version="1" Unrestricted="true" Name="FullTrust"/>
      <PermissionSet class="System.Security.NamedPermissionSet" version="1" Name="Nothing"/>
     </NamedPermissionSets>
     <CodeGroup class="System.Security.Policy.UnionCodeGroup" version="1" PermissionSetName="Nothing" Name="All_Code">
      <IMembershipCondition class="System.Security.Policy.AllMembershipCondition" version="1"/>
      <CodeGroup class="System.Security.Policy.UnionCodeGroup" version="1" PermissionSetName="FullTrust" Name="My_Computer_Zone">
       <IMembershipCondition class="System.Security.Policy.ZoneMembershipCondition" version="1" Zone="MyComputer"/>
      </CodeGroup>
     </CodeGroup>
    </PolicyLevel>
   </policy>
  </security>
 </mscorlib>
</configuration>
XML
}

# prepare DIR: DIR/etc is the MONO_CFG_DIR, DIR/home the HOME
prepare() {
	local dir=$1
	mkdir -p "$dir/etc" "$dir/home/.config/mono"
	[ -f "$dir/etc/mono/4.5/machine.config" ] || cp -r /etc/mono "$dir/etc/"
	local hklm="$dir/etc/mono/registry/LocalMachine/software/sytaro/ivspro"
	local hkcu="$dir/home/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/internet settings"
	mkdir -p "$hklm" "$hkcu"
	cat > "$hklm/values.xml" <<XML
<values>
<value name="UseProxy" type="string">yes</value>
<value name="ProxyAddress" type="string">127.0.0.1</value>
<value name="ProxyPort" type="string">$PORT</value>
</values>
XML
	cat > "$hkcu/values.xml" <<XML
<values>
<value name="ProxyEnable" type="int">0</value>
</values>
XML
	# fresh policy files at each start: Mono can't read back the Url code groups it saves
	policy > "$dir/etc/mono/4.5/enterprisesec.config"
	policy > "$dir/etc/mono/4.5/security.config"
	policy > "$dir/home/.config/mono/security.config"
}

if [ "$1" = "--prepare" ]; then
	prepare "$2"
	exit 0
fi

EXE=$ROOT/NETSecurity/bin/Debug/net48/NETSecurity.exe
SERVER=$ROOT/stubs/PlanroomServer/bin/Debug/net48/PlanroomServer.exe
[ -f "$EXE" ] || dotnet build "$ROOT/NETSecurity/NETSecurity.csproj"
[ -f "$SERVER" ] || dotnet build "$ROOT/stubs/PlanroomServer/PlanroomServer.csproj"

STATE=${NETSECURITY_STATE:-/tmp/netsecurity-$(id -u)}
prepare "$STATE"

mono "$SERVER" "$ROOT/stubs/PlanroomServer/APR.xml" "$PORT" &
SERVER_PID=$!
trap 'kill $SERVER_PID 2>/dev/null' EXIT
for i in $(seq 50); do
	(exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null && break
	sleep 0.2
done

MONO_CFG_DIR=$STATE/etc HOME=$STATE/home mono "$EXE"
