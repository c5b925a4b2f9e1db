#!/usr/bin/env bash
# Starts the program: MariaDB (database "siscam" created when needed), the local stand-ins for the
# outside services it calls (CEP lookup, the chamber's protocol services, the city hall's process
# service), then the Desktop exe under Mono, on the current display or, when there is none, under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
.ci/database
for p in Cydebex.Siscam.Desktop/Cydebex.Siscam.Desktop.csproj stubs/CepServico/CepServico.csproj \
         stubs/ServicosProtocolo/ServicosProtocolo.csproj stubs/Integracao1Doc/Integracao1Doc.csproj; do
  dotnet build "$p"
done
export MONO_IOMAP=all
# The program reads and writes dates and numbers in the Brazilian format (dd/MM/yyyy masks), and
# writes its text in the locale's encoding (UTF-8): the locale is generated when missing.
locale -a | grep -x pt_BR.utf8 >/dev/null || { sed -i 's/^# *\(pt_BR.UTF-8 UTF-8\)/\1/' /etc/locale.gen; locale-gen; }
export LANG=pt_BR.UTF-8
# With no sound card, the system sounds go to ALSA's null device (.ci/alsa-null.conf).
[ -e /proc/asound/cards ] || export ALSA_CONFIG_PATH="$PWD/.ci/alsa-null.conf"
servicos=()
for s in CepServico ServicosProtocolo Integracao1Doc; do
  mono "stubs/$s/bin/Debug/$s.exe" >/dev/null 2>&1 &
  servicos+=($!)
done
trap 'kill "${servicos[@]}" 2>/dev/null || true' EXIT
exe=Cydebex.Siscam.Desktop/bin/Debug/Cydebex.Siscam.Desktop.exe
if [ -n "${DISPLAY:-}" ]; then
  mono "$exe"
else
  xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe"
fi
