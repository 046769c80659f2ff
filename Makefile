# Builds with Mono's mcs.
REFS = -r:System.Web -r:bin/Stubs.dll
all: bin/Example.exe
bin/Stubs.dll: stubs/*.cs
	mkdir -p bin && mcs -t:library -out:$@ $^
bin/SiteResolver.dll: src/*.cs bin/Stubs.dll
	mcs -t:library $(REFS) -out:$@ src/*.cs
bin/Example.exe: example/*.cs bin/SiteResolver.dll
	mcs $(REFS) -r:bin/SiteResolver.dll -out:$@ example/*.cs
test: all
	bash tests/run.sh
