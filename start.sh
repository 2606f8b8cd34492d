#!/usr/bin/env bash
# Starts the program under Mono with the stand-ins it talks to (see README). On a fresh machine it
# first installs what it needs. The display is $DISPLAY, or a new Xvfb (:99) when none is set, with
# IceWM on it for the window frames and the tray the program minimizes to.
set -euo pipefail
cd "$(dirname "$0")"
. ./scripts/env.sh
. ./scripts/services.sh

need_packages
need_gdiplus
dotnet build TaldeRel/TaldeRel.csproj -nologo -v q -clp:ErrorsOnly
start_services
app="$PWD/TaldeRel/bin/Debug/net48"

# Mono's registry, holding the printer driver's registration that Program.Main looks for.
export MONO_REGISTRY_PATH="$RUN/registry"
# A chrome command that records the address the program opens.
export PATH="$PWD/stubs/chrome:$PATH" CHROME_LOG="$RUN/chrome.log"

# A first settings file pointing the program at the stand-ins, written by the program's own code.
if [ ! -s /BeldelixLocalService/set.ini ]; then
    csharp -r:"$app/TaldeRel.exe" -e '
        var settings = new TaldeRel.Controller.SettingsController();
        settings.SetSettings(new TaldeRel.Model.SettingsModel {
            IsLocal = "true", LocalIP = "127.0.0.1:8081", CustomerNo = "100100", AccountName = "admin", Password = "1234",
            IsWtAutoLogin = "false", IsFullScreen = "false", IsSlider = "false", IsSlientRun = "false", AutoSave = "false",
            IsWindowsPermission = "false", IsWindowsOrLinux = "Linux",
            CallerIdUrl = "http://localhost/nac-telekon/musteritanima.php?sirketKodu=100100" });'
fi
csharp -e 'Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("CLSID\\{c8c4beba-aacf-46e6-acf3-a9c7e979dbaa}\\InprocServer32").SetValue(null, "MercFPrtX.ocx");'

if [ -z "${DISPLAY:-}" ]; then
    Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    export DISPLAY=:99
    sleep 1
    icewm >/dev/null 2>&1 &
fi
cd "$app"
exec mono TaldeRel.exe
