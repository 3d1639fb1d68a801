#!/usr/bin/env bash
# Starts Brameren here: the stand-in file server (stubs/serveur on http://localhost/), the Windows
# stand-ins that Brameren reads (see README), then Brameren itself under Mono, from a working folder
# of its own (first argument, ~/brameren by default), under xvfb-run with a window manager when there
# is no display.
set -euo pipefail
depot=$(cd "$(dirname "$0")/.." && pwd)
travail=${1:-$HOME/brameren}
sid=S-1-5-21-1000-1000
registre=/etc/mono/registry

dotnet build "$depot/src/Brameren.csproj" -v q -nologo
mkdir -p "$travail"
cd "$travail"

# Dossier des mises à jour Windows (un nom de fichier plat sous Mono)
mkdir -p 'C:\Windows\SoftwareDistribution\Download\'

# Valeur UAC lue par Vérifier
cle="$registre/LocalMachine/software/microsoft/windows/currentversion/policies/system"
if [ ! -f "$cle/values.xml" ]; then
  mkdir -p "$cle"
  printf '<values>\n<value name="EnableLUA"\ntype="int">1</value>\n</values>\n' > "$cle/values.xml"
fi

# Dossiers de l'utilisateur $sid, lus et redirigés par l'étape FichierUser
cles=(Desktop Favorites "My Music" "My Pictures" "My Video" Personal "{374DE290-123F-4565-9164-39C4925E467B}"
      "{56784854-C6CB-462B-8169-88E350ACB882}" "{4C5C32FF-BB9D-43B0-B5B4-2D72E54EAAA4}"
      "{7D1D3A04-DEBB-4115-95CF-2F29DA2920DA}" "{BFB9D5E0-C6A9-404C-B2B2-AE6DB6AF4968}")
dossiers=(Desktop Favorites Music Pictures Videos Documents Downloads Contacts "Saved Games" Searches Links)
explorer="$registre/Users/${sid,,}/software/microsoft/windows/currentversion/explorer"
for nom in "shell folders" "user shell folders"; do
  [ -f "$explorer/$nom/values.xml" ] && continue
  mkdir -p "$explorer/$nom"
  {
    echo '<values>'
    for i in "${!cles[@]}"; do
      dossier="$travail/Utilisateur/${dossiers[$i]}"
      mkdir -p "$dossier"
      echo "Fichier de ${dossiers[$i]}" > "$dossier/exemple.txt"
      printf '<value name="%s"\ntype="string">%s</value>\n' "${cles[$i]}" "$dossier"
    done
    echo '</values>'
  } > "$explorer/$nom/values.xml"
done

# Imprimante de remplacement (CUPS, cups-pdf)
"$depot/stubs/imprimante.sh"

python3 -m http.server 80 --bind 127.0.0.1 --directory "$depot/stubs/serveur" > serveur.log 2>&1 &
serveur=$!
trap 'kill $serveur' EXIT
sleep 1

export ProgramFiles='C:\Program Files'
export PATH="$depot/stubs/windows:$PATH"
brameren="$depot/src/bin/Debug/net48/Brameren.exe"
# Relancer l'application (Application.Restart) remplace Brameren par un nouveau : on attend qu'il n'en reste aucun
attendre="while pgrep -f '^[^ ]*mono $brameren' > /dev/null; do sleep 1; done"
if [ -n "${DISPLAY:-}" ]; then
  mono "$brameren"
  eval "$attendre"
else
  xvfb-run -a -s "-screen 0 1280x1024x24" sh -c "openbox & mono '$brameren'; $attendre"
fi
