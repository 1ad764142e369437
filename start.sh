#!/usr/bin/env bash
# Builds ScanHelper and starts it under Mono on an X display (Xvfb unless DISPLAY is set).
# Mono reads user settings only from user.config, so on a first start one is written that points
# the LAN search (BroadcastIP) and the last connection (LastConnectIP) at this machine.
set -e
cd "$(dirname "$0")"
dotnet build ScanHelper.csproj -v q -nologo
cd bin/Debug/net48
dir="${XDG_DATA_HOME:-$HOME/.local/share}/ScanHelper/ScanHelper.exe_Url_$(printf 'file://%s' "$PWD/ScanHelper.exe" | sha1sum | cut -c1-40)"
if [ ! -e "$dir/user.config" ]; then
    mkdir -p "$dir"
    cat > "$dir/user.config" <<'EOF'
<?xml version="1.0" encoding="utf-8"?>
<configuration>
  <configSections>
    <sectionGroup name="userSettings" type="System.Configuration.UserSettingsGroup, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089">
      <section name="ScanHelper.Properties.Settings" type="System.Configuration.ClientSettingsSection, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" requirePermission="false" />
    </sectionGroup>
  </configSections>
  <userSettings>
    <ScanHelper.Properties.Settings>
      <setting name="LastConnectIP" serializeAs="String"><value>127.0.0.1</value></setting>
      <setting name="BroadcastIP" serializeAs="String"><value>127.0.0.1</value></setting>
    </ScanHelper.Properties.Settings>
  </userSettings>
</configuration>
EOF
fi
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
    exec mono ScanHelper.exe
fi
exec xvfb-run -a -s "-screen 0 1600x1200x24" mono ScanHelper.exe
