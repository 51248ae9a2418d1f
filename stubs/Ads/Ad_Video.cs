// Stand-in for the phone's ad network, shared by the ad SDK stand-ins: how a shown video ends, or that none is ready,
// as the host was told (finished by default).
public static class Ad_Video {
	public enum End { finished, skipped, failed, unready }

	public static End end = End.finished;
}
