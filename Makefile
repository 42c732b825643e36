# Builds the program and the Win32 stand-in library (stubs/), runs the tests, starts the program.
STUBS := $(CURDIR)/stubs
export LD_LIBRARY_PATH := $(STUBS)

.PHONY: build test run

stubs/libwin32.so: stubs/win32.c
	gcc -shared -fPIC -o $@ $< -lX11 -l:libgdiplus.so.0

build: stubs/libwin32.so
	dotnet build src/DesktopMascot.csproj

test: stubs/libwin32.so
	dotnet build tests/DesktopMascot.Tests.csproj
	xvfb-run -a -s "-screen 0 1024x768x24" mono tests/bin/Debug/net48/DesktopMascot.Tests.exe

run: build
	PATH="$(STUBS):$$PATH" mono src/bin/Debug/net48/DesktopMascot.exe
