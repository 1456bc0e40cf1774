#!/bin/sh
# Stand-in for the program's Windows installer. It lays out the install folder and writes the
# registry values the start reads, in Mono's file registry:
#   HKLM\SOFTWARE\AlriTor\やさしく家計簿3\AppInfo  InstPath  (the install folder, ending in '/')
#   HKLM\SOFTWARE\AlriTor\やさしく家計簿3          Serial1, Serial2 (a sample serial number)
#   HKLM\SOFTWARE\AlriTor\やさしく家計簿3\UserInfo UserID (the login name), Passwd (empty)
# It writes nothing for the licence (no HKLM\SOFTWARE\AlriTor\MSP): the licence check refuses.
#
# Usage: stubs/install.sh [INSTALL_DIR]     (default: $HOME/.local/share/yKakeibo3)
#   KAKEIBO_BUILD_DIR   the build output to install (default: bin/Debug/net48 of this repository)
#   MONO_REGISTRY_PATH  Mono's machine registry folder (default /etc/mono/registry, needs root);
#                       the same value must then be set when the program runs.
#   KAKEIBO_PFU_LINK=1  also link the PDF library stand-in where the program looks for it:
#                       /PFU/ScanSnap/ScanToOffice/PfuSsOemPDFLib.dll (Mono has no Common Program
#                       Files folder, so the program's "\PFU\ScanSnap\ScanToOffice" is at the root
#                       of the file system under MONO_IOMAP=all); needs root. Without it, PDF and
#                       .ini file imports stop with the program's "PDF library missing" message.
# It also makes the folders standing in for the scanner and the camera (scanner/, camera/ in the
# install folder, used by OcrReader.exe), the font aliases (stubs/fonts/fonts.conf) and a start
# script kakeibo.sh.
set -e

repo=$(cd "$(dirname "$0")/.." && pwd)
build=${KAKEIBO_BUILD_DIR:-$repo/bin/Debug/net48}
inst=${1:-$HOME/.local/share/yKakeibo3}
machine=${MONO_REGISTRY_PATH:-/etc/mono/registry}

if [ ! -f "$build/Kakeibo.exe" ]; then
    echo "install.sh: $build/Kakeibo.exe is missing; run: dotnet build Kakeibo.csproj" >&2
    exit 1
fi

mkdir -p "$inst"
inst=$(cd "$inst" && pwd)
cp -R "$build"/. "$inst"/
mkdir -p "$inst/scanner" "$inst/camera"
cp "$repo/stubs/fonts/fonts.conf" "$inst/fonts.conf"

# one registry key: a folder (key names lower-cased) with values.xml
xml() {
    printf '%s' "$1" | sed -e 's/&/\&amp;/g' -e 's/</\&lt;/g' -e 's/>/\&gt;/g'
}
key() {
    dir="$machine/LocalMachine/$1"
    shift
    mkdir -p "$dir"
    {
        printf '<values>'
        while [ $# -ge 2 ]; do
            printf '<value name="%s" type="string">%s</value>' "$1" "$(xml "$2")"
            shift 2
        done
        printf '</values>\n'
    } > "$dir/values.xml"
}
base="software/alritor/やさしく家計簿3"
key "$base/appinfo" InstPath "$inst/"
key "$base" Serial1 "SAMPLE" Serial2 "0001"
key "$base/userinfo" UserID "$(id -un)" Passwd ""

if [ "$KAKEIBO_PFU_LINK" = "1" ]; then
    mkdir -p /PFU/ScanSnap/ScanToOffice
    ln -sf "$inst/libpfupdf.so" /PFU/ScanSnap/ScanToOffice/PfuSsOemPDFLib.dll
fi

# the start: Mono with the program's '\' paths mapped
{
    echo '#!/bin/sh'
    echo '# starts the household account book installed here (made by stubs/install.sh)'
    [ -n "$MONO_REGISTRY_PATH" ] && echo "export MONO_REGISTRY_PATH='$MONO_REGISTRY_PATH'"
    echo 'export MONO_IOMAP=all'
    echo 'export LANG=ja_JP.UTF-8'
    echo "export FONTCONFIG_FILE='$inst/fonts.conf'"
    echo "exec mono '$inst/Kakeibo.exe' \"\$@\""
} > "$inst/kakeibo.sh"
chmod +x "$inst/kakeibo.sh"

echo "installed in $inst/ (registry: $machine/LocalMachine/$base)"
echo "start: $inst/kakeibo.sh   (without a display: xvfb-run -a $inst/kakeibo.sh)"
