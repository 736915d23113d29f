#!/bin/sh
# Lays the built run folders out as the install tree that WinTools (022+044), the watchdog (025) and the
# updater (098) look for: each finds the parts in folders beside its own (<setup>/LogServer,
# <setup>/Business/WebApis, <setup>/WinTools/IIS.Install, ...), and registers the tree's Windows services
# with the service-manager stand-in (stubs/WindowsServiceControl: <name>.service in $WINDOWS_SERVICES_STANDIN,
# default /tmp/WindowsServices.StandIn).
# Usage (after `dotnet build GalbeNex.sln -c Release`): sh hosts/install-tree.sh <setup-folder>
# Run it again after a build to refresh the binaries: where a part already holds a Config.db, no
# Config.xml/BusinessConfig.xml is copied again (the part would import it over the settings saved there).
set -e
[ $# -eq 1 ] || { echo "usage: $0 <setup-folder>" >&2; exit 2; }
REPO=$(cd "$(dirname "$0")/.." && pwd)
mkdir -p "$1"; SETUP=$(cd "$1" && pwd)
SERVICES=${WINDOWS_SERVICES_STANDIN:-/tmp/WindowsServices.StandIn}
mkdir -p "$SERVICES"

# place <built folder> <tree folder> [<service name> <exe>]
place() {
  [ -d "$REPO/$1" ] || { echo "not built: $1" >&2; return 0; }
  mkdir -p "$SETUP/$2"
  if [ -n "$(find "$SETUP/$2" -name Config.db)" ]; then
    (cd "$REPO/$1" && tar cf - --exclude=Config.xml --exclude=BusinessConfig.xml .) | (cd "$SETUP/$2" && tar xf -)
  else
    cp -a "$REPO/$1/." "$SETUP/$2/"
  fi
  [ -z "$3" ] || echo "$SETUP/$2/$4" > "$SERVICES/$3.service"
}

place hosts/GalbeNex.Monitor.WinService/bin/Release Monitor GalbeNex.Monitor GalbeNex.Monitor.WinService.exe
place hosts/GalbeNex.Logs.WinService/bin/Release LogServer GalbeNex.Logs GalbeNex.Logs.WinService.exe
place 094_GalbeNexBusinessWinService/bin/Release/Business Business GalbeNex.Business WinService/GalbeNex.Business.WinService.exe
place 050_GalbeNexBusinessWebApis/bin/Release/site Business/WebApis
place 072_GalbeNexWeb/bin/Release/site Web
place hosts/GalbeNex.Drive.WinServices/bin/Release Drive GalbeNex.Drive GalbeNex.Drive.WinServices.exe
place hosts/GalbeNex.Print.WinService/bin/Release PrintServer/PrintService GalbeNex.Print GalbeNex.Print.WinService.exe
place hosts/Galbenex.SNMPService/bin/Release PrintServer/SNMPService GalbeNex.SNMPService Galbenex.SNMPService.exe
place hosts/GalbeNex.FileBackup.WinService/bin/Release FileBackup GalbeNex.FileBackup GalbeNex.FileBackup.WinService.exe
place hosts/GalbeNex.FullTextSearch.WinService/bin/Release FullTextSearch GalbeNex.FullTextSearch GalbeNex.FullTextSearch.WinService.exe
place hosts/GalbeNex.SwipingCard.WinService/bin/Release SwipingCard GalbeNex.SwipingCard GalbeNex.SwipingCard.WinService.exe
place hosts/GalbeNex.ServerInfo.WinService/bin/Release ServerInfo GalbeNex.ServerInfo GalbeNex.ServerInfo.WinService.exe
place 079_GalbeNexOCRService/bin/Release OCRServer GalbeNex.OCRService GalbeNex.OCRService.exe
place hosts/Galbenex.EmailRelayService/bin/Release EmailRelay GalbeNex.EmailRelayService Galbenex.EmailRelayService.exe
place hosts/Galbenex.LPDService/bin/Release LPDService GalbeNex.LPDService Galbenex.LPDService.exe
place hosts/GalbeNex.SDK.DradevioMFPService/bin/Release SDK.Dradevio GalbeNex.SDK.Dradevio GalbeNex.SDK.DradevioMFPService.exe
place 051_GalbeNexSDK/bin/Release/SDK.Ldap SDK.Ldap GalbeNex.SDK.Ldap GalbeNex.SDK.Ldap.Services.exe
place 022_GalbeNexWinTools/bin/Release WinTools
place 078_GalbeNexDelUselessFiles/bin/Release WinTools
place 098_GalbeNexUpdate/bin/Release WinTools/Update
place 068_IISClickInstall/bin/Release WinTools/IIS.Install
echo "$SETUP (services registered in $SERVICES)"
