# Stand-in for the app: prints the arguments it got and its working folder.
import os, sys
print(*sys.argv[1:], os.getcwd())
