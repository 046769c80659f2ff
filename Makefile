# Builds the host's stand-in, the processor and the example with Mono's mcs.
all: bin/SiteResolver.dll bin/Example.exe

bin/Stubs.dll: stubs/*.cs
	mkdir -p bin && mcs -t:library -out:$@ $^

bin/SiteResolver.dll: src/*.cs bin/Stubs.dll
	mcs -t:library -r:System.Web -r:bin/Stubs.dll -out:$@ src/*.cs

bin/Example.exe: example/*.cs bin/SiteResolver.dll
	mcs -r:System.Web -r:bin/Stubs.dll -r:bin/SiteResolver.dll -out:$@ example/*.cs

test: all
	bash tests/run.sh

.PHONY: all test
