#!/usr/bin/env bash
# Builds the upgrader and the SQL Server stand-in, starts the stand-in on 127.0.0.1:14330 (database
# stubs/SqlServer/upgrade.db), writes UpgraderClient.ini pointing at it when there is none, and runs
# the upgrader under Mono with the given arguments (none: the main window). Needs a display or xvfb-run.
set -u
cd "$(dirname "$0")"
dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q >/dev/null && dotnet build 002_PelsaTecAutoUpgrader/PelsaTec.AutoUpgrader.csproj -nologo -v q >/dev/null || exit 1
bin=002_PelsaTecAutoUpgrader/bin/Debug/net48
mono stubs/SqlServer/bin/Debug/net48/sqlserver-standin.exe 14330 stubs/SqlServer/upgrade.db & standin=$!
trap 'kill $standin' EXIT
sleep 1
[ -f $bin/UpgraderClient.ini ] || printf '[DB_DownloaderSetup]\r\nSQLServerIP=127.0.0.1,14330\r\nSQLServerDB=upgrade\r\nSQLUserID=sa\r\nSQLPassword=\r\n[Setup]\r\nAppPath=\r\nMainProgramFileName=pos.exe\r\nMainProgramProcessName=pos\r\n' > $bin/UpgraderClient.ini
cd $bin && MONO_IOMAP=all mono upgrader.exe "$@"
