#!/usr/bin/env bash
# Stand-in for the Windows system folder with the Flash ActiveX in it, which can't be had here.
# Under Mono on Linux the system folder is "", so the program looks for the one name `Macromed\Flash`
# in its working folder. This lays that out in the folder given:
#   Macromed\Flash/Flash.ocx           a small DLL whose version resource carries the product version
#   Macromed\Flash/Macromed\Flash -> .  so that the path Check Version builds resolves
# Usage: flash-folder.sh FOLDER VERSION   (VERSION as Flash writes it, e.g. 32,0,0,445)
set -eu
dir="$1/Macromed\\Flash"
src=$(mktemp --suffix=.cs)
trap 'rm -f "$src"' EXIT
mkdir -p "$dir"
echo "[assembly: System.Reflection.AssemblyInformationalVersion(\"$2\")]" > "$src"
mcs -nologo -target:library -out:"$dir/Flash.ocx" "$src"
ln -sfn . "$dir/Macromed\\Flash"
