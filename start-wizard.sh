#!/usr/bin/env bash
# Builds and starts the upgrade wizard (Skyline.Upgrade) under Mono. Mono has no Windows registry, so the
# key the wizard reads for the installed .NET Framework release is seeded in a registry folder
# of its own (MONO_REGISTRY_PATH): release 528040 is .NET Framework 4.8, the profile Mono runs.
# Without a display, run it as: xvfb-run -a ./start-wizard.sh
set -euo pipefail
cd "$(dirname "$0")"
dotnet build -v q Skyline.Upgrade/Skyline.Upgrade.csproj
export MONO_REGISTRY_PATH="$PWD/.registry"
key="$MONO_REGISTRY_PATH/LocalMachine/software/microsoft/net framework setup/ndp/v4/full"
mkdir -p "$key"
printf '<values>\n<value name="Release"\ntype="int">528040</value>\n</values>\n' > "$key/values.xml"
exec mono Skyline.Upgrade/bin/Debug/net48/Skyline.Upgrade.exe
