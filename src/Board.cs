/*
 * Holds a grid's width, height and tiles as one flat list; BoardSetup must run first, and getTile
 * indexes that list directly.
 */
using UnityEngine;
using System.Collections.Generic;


public class Board : MonoBehaviour
{
		private int width;
		private int height;
		public List<Tile> array;

		public Board ()
		{
		}

		public void BoardSetup (int w, int h, List<Tile> a)
		{
				width = w;
				height = h;
				array = a;
		}

		public Tile getTile (int n)
		{
				return array [n];
		}

		public int getHeight ()
		{
				return height;
		}

		public int getWidth ()
		{
				return width;
		}


}
