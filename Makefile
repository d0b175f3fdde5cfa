# One build entry: the native stand-ins (gcc), both parts of the program, the other stand-ins and
# the tests. `make test` builds all and runs every test; `make run` starts the program.
NATIVE = stubs/native/build/libkernel32ini.so stubs/native/build/libmemodll.so stubs/native/build/libuser32.so
XUNIT = $(or $(NUGET_PACKAGES),$(HOME)/.nuget/packages)/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
XVFB = xvfb-run -a -s "-screen 0 1280x1024x24"
export MONO_BROWSER_ENGINE = webkit

all: $(NATIVE)
	dotnet build tests/Tests.csproj

stubs/native/build/lib%.so: stubs/native/%.c
	mkdir -p $(@D)
	gcc -shared -fPIC -O2 -Wall -o $@ $<

test: all
	cd tests/bin/Debug/net48 && $(XVFB) mono $(XUNIT) Tests.dll -noshadow -xml results.xml
	@grep -o 'passed="[0-9]*" failed="[0-9]*"' tests/bin/Debug/net48/results.xml | head -1 | sed -E 's/passed="([0-9]+)" failed="([0-9]+)"/\1 passed, \2 failed/'

run: all
	cd 001_ConsoleApp/bin/Debug/net48 && $(XVFB) mono ConsoleApp.exe

logserver: all
	mkdir -p logs && mono stubs/logserver/bin/Debug/net48/LogServer.exe logs

.PHONY: all test run logserver
