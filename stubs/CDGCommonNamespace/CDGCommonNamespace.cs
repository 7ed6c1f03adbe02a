// CDGCommonNamespace 대체 (stand-in): NICE 수표조회 화면 (src/Sub_Priravex/VanSupyoNiceIC) 이 using 하는
// CDGCommonNamespace.Data / .Security 이름공간. 그 파일은 이 이름공간의 형식을 쓰지 않으므로 이름공간만 둔다.
namespace CDGCommonNamespace.Data { internal static class Ns { } }
namespace CDGCommonNamespace.Security { internal static class Ns { } }
