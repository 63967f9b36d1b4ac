# Builds everything into build/: the Java parts with Maven (the library com.dalvanix.swipelistview
# and the Java side of the stand-in, with the jars they run on), the Mono.Android stand-in, the
# binding DalvaNix.SwipeListView.dll, the example and the tests.
MCS = mcs -nologo -nowarn:109
NUNIT = /usr/lib/cli/nunit.framework-2.6.3/nunit.framework.dll

all: build/classes.stamp build/Example.exe build/Tests.dll

build/classes.stamp: pom.xml $(shell find src stubs -name "*.java" -o -name "*.properties")
	mvn -q package
	for aar in build/jars/*.aar; do unzip -p $$aar classes.jar > $${aar%.aar}.jar; done
	touch $@

build/Mono.Android.dll: $(shell find stubs -name '*.cs')
	mkdir -p build
	$(MCS) -target:library -out:$@ -recurse:'stubs/Mono.Android/*.cs'

build/DalvaNix.SwipeListView.dll: build/Mono.Android.dll $(shell find src -name '*.cs')
	$(MCS) -unsafe -target:library -out:$@ -r:build/Mono.Android.dll -recurse:'src/*.cs'

build/Example.exe: build/DalvaNix.SwipeListView.dll $(wildcard example/*.cs)
	$(MCS) -out:$@ -r:build/Mono.Android.dll -r:build/DalvaNix.SwipeListView.dll example/*.cs

build/Tests.dll: build/DalvaNix.SwipeListView.dll $(wildcard tests/*.cs)
	$(MCS) -target:library -out:$@ -r:build/Mono.Android.dll -r:build/DalvaNix.SwipeListView.dll -r:$(NUNIT) tests/*.cs

test: all
	cd build && nunit-console -nologo -domain=None -noresult Tests.dll

example: build/classes.stamp build/Example.exe
	mono build/Example.exe

clean:
	rm -rf build

.PHONY: all test example clean
